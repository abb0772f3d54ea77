/*
 * Runs a journal report form whose filter controls feed one stored-procedure call. loadForm
 * assigns RegName, defines the result columns through startSetting, runs the base load, then fills
 * the currency, account, cost center, user, order and source controls from con. previewReport
 * turns those filters into an EXECUTE proJournalReport statement, passes it to base.previewReport,
 * and then enables or disables the currency columns to match the movement-currency checkbox.
 * Picking an account copies the account's held currency GUID into the currency box, and on Shown
 * an incoming GuidValue preselects the account.
 */
using System;
using System.Windows.Forms;
using DorleVel;
using SolveRix;
using QuasaLin;

namespace BriraLia
{
	public partial class frmJournal : ArbPluginFormReport
	{
		public frmJournal()
		{
			InitializeComponent();
		}
		#region Override method
		protected override void loadForm()
		{
			// RegName and the list view columns are set before base.loadForm runs, so the base
			// form already has both when it loads.
			RegName = "report_journal";
			startSetting();

			base.loadForm();
			editCurrency.execute(con, true);
			editAccounts.executeAssembly(con);
			editCostCenter.execute(con);
			editUsers.execute(con);

			fullOrder();
			listSourceReport.execute(con);
		}

		/// <summary>
		/// Fills the order box with two rows: Number 0 is Date and Number 1 is Type. previewReport
		/// sends getNumber as the order argument, so selecting Type (1) also turns on the longer
		/// argument list.
		/// </summary>
		private void fullOrder()
		{
			ArbDBClass.DBRow rowDB = new ArbDBClass.DBRow();
			rowDB.NameValue = getLang("Date");
			rowDB.NameShow = rowDB.NameValue;
			rowDB.Number = 0;
			editOrder.Items.Add(rowDB);
			rowDB = new ArbDBClass.DBRow();
			rowDB.NameValue = getLang("Type");
			rowDB.NameShow = rowDB.NameValue;
			rowDB.Number = 1;
			editOrder.Items.Add(rowDB);
			editOrder.setNumber(0);
		}

		private void FormLedgerReport_Shown(object sender, EventArgs e)
		{
			// Despite its name, isNull is true only when GuidValue differs from the zero GUID, and
			// only then is the account preset.
			bool isNull = !GuidValue.Equals("00000000-0000-0000-0000-000000000000");
			if (isNull) { editAccounts.GuidValue = GuidValue; }
		}
		#endregion
		#region Method
		/// <summary>
		/// The width figures are relative weights, and columns set with isView = false are defined
		/// but start hidden. These column names are the keys that checkItems and setEnableItems
		/// look up later.
		/// </summary>
		public void startSetting()
		{
			listView.startColBody();
			listView.addColumnColor();
			listView.addColumnStr(1.5f, "EntryNumber", "Entry Code");
			listView.addColumnStr(1.5f, "Date", "Date");
			listView.addColumnStr(1.5f, "EntrySource", "Entry source").isView = false;
			listView.addColumnPrice(1f, "Debit", "Debit");
			listView.addColumnPrice(1f, "Credit", "Credit");
			listView.addColumnStr(1f, "AccountCode", "Code").isView = false;
			listView.addColumnStr(2f, "AccountName", "Account");
			listView.addColumnStr(1f, "ContraAccCode", "Contra code").isView = false;
			listView.addColumnStr(2f, "ContraAccName", "Contra account");
			listView.addColumnStr(1.5f, "CurrencyName", "Currency");
			listView.addColumnPrice(1f, "CurrencyVal", "Tie");
			listView.addColumnPrice(1.5f, "AccountBalance", "Account balance").isView = false;
			listView.addColumnStr(2.5f, "Notes", "Statement");
			listView.addColumnStr(1f, "NumberRegester", "Reference number").isView = false;
			//cols
			listView.addColumnEntry("EntryGUID");
			listView.addColumnBill("BillGUID");
			listView.addColumnReconciliation("AccMainGUID");
			listView.addColumnAcc("ContraAccGUID");
			//totla
			listView.startColTotal();
			listView.addTotalCurrencyDef(1f, "DebitAll", "Debit", "Debit");
			listView.addTotalCurrencyDef(1f, "CreditAll", "Credit", "Credit");
			listView.reloadBox("JournalReport");
		}

		/// <summary>
		/// Nothing runs when isClearReport returns true. The arguments are positional, so their
		/// order must match the procedure's parameter list.
		/// </summary>
		protected override void previewReport()
		{
			bool isClearReport = listSourceReport.isClearReport(this);
			if (!isClearReport) 
			{
				string accountGUID = editAccounts.getReportGUID();
				Sql = "EXECUTE proJournalReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
				Sql += ", " + ArbDBConvert.quotedInt32(editFormEntry.getInt());
				Sql += ", " + ArbDBConvert.quotedInt32(editToEntry.getInt());
				Sql += ", " + ArbDBConvert.quotedGuid(accountGUID);
				Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
				Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
				Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());		
                Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
				Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());	
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Entry Bond"));
				Sql += ", " + ArbDBConvert.quotedBool(checkMovementCurrency.Checked);
				// The seven trailing arguments are appended only when the report differs from the
				// default: details shown, no daily basis, order by date and no "AccountBalance" column.
				// Otherwise the call ends after the movement-currency flag.
				bool isReportDetails = (!checkBondsDetails.Checked || checkDailyBasis.Checked || editOrder.getNumber() > 0) || listView.checkItems("AccountBalance");
				if (isReportDetails) 
				{
					Sql += ", " + ArbDBConvert.quotedBool(checkBondsDetails.Checked);
					Sql += ", " + ArbDBConvert.quotedInt32(editOrder.getNumber());
					Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Total"));
					Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("AccountBalance"));
					Sql += ", " + ArbDBConvert.quotedBool(checkDailyBasis.Checked);
					Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("ContraAccCode") || listView.checkItems("ContraAccName"));
                    Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("EntrySource"));
                }
				TitleReport = "Journal";
				FileName = "JournalReport";
				base.previewReport();
				// This runs after base.previewReport, so the currency columns follow the checkbox
				// state used for this run.
				changeMovementCurrency(); 
			}
		}

		private void editAccounts_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
		{
			try
			{
				// getHold reads the field named by FieldHold, CurrencyGUID, so it gives the
				// selected account's currency. Failures are logged under code BriraLia0001 instead
				// of being thrown.
				string accountGUID = editAccounts.getHold();
				bool isNull = !accountGUID.Equals("00000000-0000-0000-0000-000000000000") && !accountGUID.Equals("");
				if (isNull) { editCurrency.setGUID(accountGUID); }
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("BriraLia0001", ex);
			}
		}

		/// <summary>
		/// Both currency columns are enabled when the checkbox is checked and disabled when it is
		/// not.
		/// </summary>
		private void changeMovementCurrency()
		{
			listView.setEnableItems("CurrencyName", checkMovementCurrency.Checked);
			listView.setEnableItems("CurrencyVal", checkMovementCurrency.Checked);
		}

		public override void setFocusReport()
		{
			editAccounts.Focus();
		}
		#endregion
	}
}
