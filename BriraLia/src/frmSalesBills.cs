/*
 * Runs the sales bill report in three modes: normal, paid and deleted, chosen by the two public
 * flags. Those flags must be set before loadForm runs, because loadForm and startSetting both read
 * them. loadForm picks the settings key, builds the columns through startSetting and fills the
 * filter controls. previewReport turns the filter values into one positional EXECUTE of
 * proSalesBillReport for the base report. In deleted mode a recycle-bin column leads to
 * showFieldCustomize, which restores a bill, its entry bond and any linked assembly or transfer
 * row in one transaction, then refreshes the quick balance and opens the record.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace BriraLia
{
	public class frmSalesBills : ArbPluginFormReport
	{
		private UsersEdit editUsers;
		private CustomersEdit editCustomers;
		/// <summary>
		/// Sent to the procedure as the daily flag; loadForm disables it in the paid view so it
		/// keeps its stored value.
		/// </summary>
		public ArbDBCheckBox checkShowDaily;
		/// <summary>
		/// Read as the bill number filter and parsed to an integer in previewReport; setFocusReport
		/// puts the cursor here.
		/// </summary>
		public ArbDBTextBox editNumber;
		/// <summary>
		/// Its hold-bool value comes from the Currency table's IsDef field, and previewReport uses
		/// it to drop the default currency columns.
		/// </summary>
		private CurrencyBox editCurrency;
		/// <summary>
		/// Supplies the list of selected bill patterns sent to the procedure, and through
		/// isClearReport decides whether any query runs at all.
		/// </summary>
		public SourcePatternsList listSourceReport;
		private StoresEdit editStores;
		/// <summary>
		/// Its number is the payment type filter; in the paid view it is fixed by loadForm and
		/// cannot be changed.
		/// </summary>
		public PaymentBox editPayment;
		private CostCenterEdit editCostCenter;
		private EditorEdit editEditor;
		/// <summary>
		/// Requests the default currency columns, unless the chosen currency is itself the default.
		/// </summary>
		public ArbDBCheckBox checkCurrencyDef;
		private AccountsEdit editAccounts;
		public ArbDBCheckBox checkEffectBills;
		public PostBox editPost;
		public ConfidentialityBox editConfidentiality;
		/// <summary>
		/// Only the time of day is taken from these two pickers; the date part comes from
		/// pickerBegin and pickerEnd of the base form.
		/// </summary>
		private ArbDBDateTimePicker pickerEndTime;
		private ArbDBDateTimePicker pickerStartTime;

		/// <summary>
		/// Switches the form to the deleted view: separate settings key and title, an extra
		/// recycle-bin column, and a flag passed to the procedure.
		/// </summary>
		public bool isDeletedBill = false;

		/// <summary>
		/// Switches the form to the paid view: payment and daily filters locked, Final, Repayment
		/// and Unrepayment shown, and a flag passed to the procedure.
		/// </summary>
		public bool isPaidBill = false;

		/// <summary>
		/// Holds designer components; Dispose releases them only when disposing is true and the
		/// container was created.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmSalesBills()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Sets up the form in a fixed order: settings key, then columns, then base load, then
		/// filter contents, then the paid and deleted restrictions and title.
		/// </summary>
		protected override void loadForm()
		{
			// The registry name is chosen before startSetting and base.loadForm so saved column
			// and filter settings are read from a key separate for each of the three report kinds;
			// the deleted view takes precedence over the paid one.
			if (this.isDeletedBill)
			{
				base.RegName = "menuDeletedSalesBillReport";
			}
			else
			{
				if (isPaidBill)
				{
					base.RegName = "paid_bill_report";
				}
				else
				{
					base.RegName = "sales_bill_report";
				}
			}
			// Columns must be defined before the base load so the stored layout can be applied to
			// them.
			this.startSetting();
			base.loadForm();

			this.listSourceReport.execute(this.con);
			this.editCurrency.execute(this.con, true);
			this.editCustomers.execute(this.con);
			this.editUsers.execute(this.con);
			this.editCostCenter.execute(this.con);
			this.editStores.execute(this.con);
			// setNumber(2) further down comes after this call, which fills the payment box, so the
			// value is set on an already filled list.
			this.editPayment.executeNont();
			this.editAccounts.executeParent(this.con);
			this.editEditor.execute(this.con);
			this.editConfidentiality.execute();
			this.editPost.execute();
			// Presets the default times; previewReport later joins them with the dates from
			// pickerBegin and pickerEnd.
			this.pickerStartTime.StartTime();
			this.pickerEndTime.EndTime();

			// The paid view forces payment type 2 and locks it together with the daily option, so
			// the user cannot widen the paid report to other payment types.
			if (isPaidBill)
			{
				editPayment.setNumber(2);
				editPayment.setEnabled(false);
				checkShowDaily.setEnabled(false);
			}
			// When both flags are set the paid title is applied last and wins here, while
			// previewReport gives the paid title priority as well.
			if (isDeletedBill)
			{
				this.setText(getLang("Deleted bills report"));
			}

			if (isPaidBill)
			{
				this.setText(getLang("Paid bills report"));
			}
		}

		/// <summary>
		/// Defines the list columns and then the total row; each total names the column it sums, so
		/// a total must be added only when its column is, as with the point payment and repayment
		/// totals.
		/// </summary>
		public void startSetting(){
		    
		    // Columns declared between startColBody and startColTotal make up the row body;
		    // everything after startColTotal belongs to the total row.
		    listView.startColBody();		    
		    listView.addColumnColor();
			listView.addColumnStr(1, "Number", "Bill number");
			listView.addColumnStr(1, "NumRegester", "Reference number").isView = false;
			// Date is the graph's master column; outside the paid view it pairs with Net, which is
			// flagged as graph amount further down.
			listView.addColumnDate(1, "Date", "Date").isGraphMaster = true;
			listView.addColumnTime(1, "DateTime", "Time").isView = false;
			listView.addColumnStr(1.25, "TypeBill", "Type bill");
			listView.addColumnStr(2, "CustomerName", "Customer");
			listView.addColumnCurrencyDef(1, "TotalMats", "Net material").isView = false;
			listView.addColumnCurrencyDef(1, "ItemsDisc", "Items Disc").isView = false;
			listView.addColumnCurrencyDef(1, "ItemsExtra", "Items Extra").isView = false;
			listView.addColumnCurrencyDef(1, "VAT", "Vat").isView = false;
			listView.addColumnCurrencyDef(1, "Total", "Total").isView = false;
			listView.addColumnCurrencyDef(1, "Disc", "Discount").isView = false;
			listView.addColumnCurrencyDef(1, "Extra", "Extra").isView = false;
			listView.addColumnCurrencyDef(1, "Tax", "Tax").isView = false;
			// In the paid view Net is hidden and Final, Repayment and Unrepayment are shown
			// instead; elsewhere Net is the graph amount.
			if (isPaidBill)
			{
			    listView.addColumnCurrencyDef(1, "TotalFinal", "Net").isView = false;		    			    			
			}
			else
			{			    
			    listView.addColumnCurrencyDef(1, "TotalFinal", "Net").isGraphAmount0 = true;
			}
			listView.addColumnCurrencyDef(1, "PayCash", "Cash payment").isView = false;
			listView.addColumnCurrencyDef(1, "PayBank", "Bank payment").isView = false;
			if (ArbPluginSetting.isPartPointSystem)
			{
				listView.addColumnCurrencyDef(1, "PayPoints", "Points payment").isView = false;
			}
			if (isPaidBill)
			{
			    listView.addColumnCurrencyDef(1, "TotalNet", "Final").isView = true;
			}
			else
			{
			    listView.addColumnCurrencyDef(1, "TotalNet", "Final").isView = false;
			}
			if (isPaidBill)
			{
				listView.addColumnCurrencyDef(1, "Repayment", "Repayment").isView = true;
				listView.addColumnCurrencyDef(1, "Remainder", "Unrepayment").isView = true;
			}
			listView.addColumnCurrencyDef(1, "Cash", "Cash").isView = false;
			listView.addColumnCurrencyDef(1, "Futures", "Futures").isView = false;
			listView.addColumnCurrencyDef(1, "Bank", "Bank").isView = false;
			listView.addColumnCurrencyDef(1, "Card", "Credit card").isView = false;
			listView.addColumnCurrencyDef(1, "TotalAmounts", "Total amounts").isView = false;
			listView.addColumnStr(1, "CurrencyName", "Motion Currency").isView = false;
			listView.addColumnPrice(1, "CurrencyVal", "Motion Tie").isView = false;
			// Hiding Qty or Weigh here also stops their calculation, since previewReport passes
			// checkItems for these names to the procedure.
			listView.addColumnQty(1, "Qty", "Qty").isView = false;
			listView.addColumnQty(1, "Weigh", "Weigh").isView = false;
			listView.addColumnStr(1, "CostName", "Cost Center").isView = false;
			listView.addColumnStr(1, "Notes", "Notes").isView = false;
			if (isPaidBill)
			{
			    listView.addColumnStr(1, "PayType", "Payment").isView = false;
			}
			else
			{
			    listView.addColumnStr(1, "PayType", "Payment");
			}
			listView.addColumnGuid("IsInput");
			listView.addColumnStr(1, "StoreName", "Store").isView = false;
			listView.addColumnStr(1, "PostText", "Post").isView = false;
			listView.addColumnStr(1, "Confidentiality", "Confidentiality").isView = false;
			listView.addColumnStr(1, "UserName", "User").isView = false;
			// Only the header text depends on distribution mode; the field read is EditorName in
			// both cases.
			if (ArbGlobal.frmMain.isActiveDistribution())
			{
				listView.addColumnStr(1, "EditorName", "Distributor").isView = false;
			}
			else
			{
				listView.addColumnStr(1, "EditorName", "Invoice Editor").isView = false;
			}
			// These columns hold the row's customer, account and bill identifiers rather than
			// visible amounts.
			listView.addColumnCust("CustomerGUID");
			listView.addColumnAcc("AccountGUID");
			listView.addColumnBill("BillGUID");
			// The recycle bin column exists only in the deleted view, which is where recovery
			// through showFieldCustomize can be offered.
			if (isDeletedBill)
			{
				listView.addColumnFieldCustomize("RecycleBinGUID");
			}
			listView.startColTotal();
			// The first total cell is a string cell with an empty caption, placed ahead of the
			// currency totals.
			listView.addTotalStr(1, "TitleAll", "TitleAll","");
			listView.addTotalCurrencyDef(1, "TotalMatsAll", "TotalMats", "Net material");
			listView.addTotalCurrencyDef(1, "ItemsDiscAll", "ItemsDisc", "Items Disc");
			listView.addTotalCurrencyDef(1, "ItemsExtraAll", "ItemsExtra", "Items Extra");
			listView.addTotalCurrencyDef(1, "VatAll", "VAT", "VAT");
			listView.addTotalCurrencyDef(1, "TotalAll", "Total", "Total");
			listView.addTotalCurrencyDef(1, "DiscAll", "Disc", "Discount");
			listView.addTotalCurrencyDef(1, "ExtraAll", "Extra", "Extra");
			listView.addTotalCurrencyDef(1, "TaxAll", "Tax", "Tax");
			listView.addTotalCurrencyDef(1, "TotalFinalAll", "TotalFinal", "Net");
			listView.addTotalCurrencyDef(1, "PayCashAll", "PayCash", "Cash payment");
			listView.addTotalCurrencyDef(1, "PayBankAll", "PayBank", "Bank payment");
			// Kept under the same setting as the PayPoints column, so the total never refers to a
			// column that was not added.
			if (ArbPluginSetting.isPartPointSystem)
			{
				listView.addTotalCurrencyDef(1, "PayPointsAll", "PayPoints", "Points payment");
			}
			listView.addTotalCurrencyDef(1, "TotalNetAll", "TotalNet", "Final");
			if (isPaidBill)
			{
				listView.addTotalCurrencyDef(1, "RepaymentAll", "Repayment", "Repayment");
				listView.addTotalCurrencyDef(1, "RemainderAll", "Remainder", "Unrepayment");
			}
			listView.addTotalCurrencyDef(1, "CashAll", "Cash", "Cash");
			listView.addTotalCurrencyDef(1, "FuturesAll", "Futures", "Futures");
			listView.addTotalCurrencyDef(1, "BankAll", "Bank", "Bank");
			listView.addTotalCurrencyDef(1, "CardAll", "Card", "Credit card");
			listView.addTotalCurrencyDef(1, "TotalAmountsAll", "TotalAmounts", "Total Amounts");
			listView.addTotalQty(1, "QtyAll", "Qty", "Qty");
			listView.addTotalQty(1, "WeighAll", "Weigh", "Weigh");
            
			// Loads the saved layout under a key shared by all three views, unlike the per-view
			// RegName.
			listView.reloadBox("SalesBillReport");
		}

		/// <summary>
		/// Assigns Sql, TitleReport and FileName and only then calls base.previewReport; when the
		/// source list reports clear, none of these are touched.
		/// </summary>
		protected override void previewReport()
		{
			// Nothing is queried while the source list reports the report as clear.
			if (listSourceReport.isClearReport(this) == false)
			{
				// The default currency columns are suppressed when the selected currency itself is
				// the default one, since both would show the same amounts.
				bool isShowDef = checkCurrencyDef.Checked;
				if (isShowDef)
				{
					bool holdShowDef = editCurrency.getHoldBool();
					if (holdShowDef)
					{
						isShowDef = false;
					}
				}
				listView.isShowCurrencyDef = isShowDef;

				// Each bound joins a date from the base form's pickers with a time from this
				// form's pickers; the end uses getDateTimeEnd.
				DateTime startTime = pickerStartTime.getDateTime(pickerBegin.Value);
				DateTime endTime = pickerEndTime.getDateTimeEnd(pickerEnd.Value);
				// A bill number that does not parse as an integer is sent as 0.
				int number = ArbConvert.StrToInt32(editNumber.Text, 0);
				// Every value is passed through ArbDBConvert quoting helpers to form a literal
				// before it is appended to the command text.
				Sql = "EXECUTE proSalesBillReport " + ArbDBConvert.quotedDateTime(startTime) + ", " + ArbDBConvert.quotedDateTime(endTime);
				Sql += " , " + ArbDBConvert.quotedBool(checkShowDaily.Checked);
				Sql += ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
				Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
				Sql += ", " + ArbDBConvert.quotedInt32(number);
				Sql += ", " + ArbDBConvert.quotedInt32(editPayment.getNumber());
				Sql += ", " + ArbDBConvert.quotedGuid(editStores.getReportGUID());
				Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
				Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
				// The selected patterns go as one quoted string, not as a GUID like the other
				// filters.
				Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
				// Tells the procedure which language the form is using; the label strings that
				// follow are already translated through getLangReport.
				Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
				// The procedure receives these translated labels so the text it returns matches
				// the report language.
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Cash"));
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Futures"));
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Bank"));
				Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
				// Quantity, weight, VAT and item discount and extra are requested from the
				// procedure only when their columns are currently visible in the list.
				Sql += " ," + ArbDBConvert.quotedBool(listView.checkItems("Qty"));
				Sql += " ," + ArbDBConvert.quotedBool(listView.checkItems("Weigh"));
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Credit Card"));
				Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.GuidValue);
				// The procedure takes its arguments by position, so the order of these appended
				// values must match its parameter list exactly; this constant true and every label
				// string occupy fixed slots.
				Sql += " ," + ArbDBConvert.quotedBool(true);
				// The deleted and paid flags both reach the procedure, in addition to changing the
				// columns and title.
				Sql += " ," + ArbDBConvert.quotedBool(isDeletedBill);
				Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("VAT"));
				// The post and confidentiality boxes are offset by one before being sent, so the
				// first item in each list maps to -1 and the second to 0.
				Sql += ", " + ArbDBConvert.quotedInt32(editPost.getNumber() - 1);
				Sql += ", " + ArbDBConvert.quotedInt32(editConfidentiality.getNumber() - 1);
				Sql += " ," + ArbDBConvert.quotedBool(isPaidBill);
				// Supplied by the overridable getTypeDebt, so a derived form changes this argument
				// without touching the rest of the list.
				Sql += " ," + ArbDBConvert.quotedInt32(getTypeDebt());
				Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("ItemsDisc"));
				Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("ItemsExtra"));
				// The remaining arguments are further translated labels, each in a fixed position.
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Deported"));
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Not Deported"));
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Medium"));
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("High"));
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Low"));
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Total"));
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Gift Card"));
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Paypal"));
				// The paid title is checked first, so with both flags set the report is titled as
				// paid.
				if (isPaidBill)
				{
					TitleReport = "Paid bills report";
				}
				else
				{
					if (isDeletedBill)
					{
						TitleReport = "Deleted bills report";
					}
					else
					{
						TitleReport = "Bills Report";
					}
				}
				// Matches the first report name listed in Items in InitializeComponent.
				FileName = "SalesBillReport";
				base.previewReport();
			}
		}

		/// <summary>
		/// Sent to the procedure as the debt type; this form always passes 0, and derived forms can
		/// override it to select a different type.
		/// </summary>
		public virtual int getTypeDebt()
		{
			return 0;
		}

		/// <summary>
		/// Does nothing unless the user confirms; any error is logged and rolled back inside the
		/// method, so the caller never sees an exception.
		/// </summary>
		public override void showFieldCustomize(string billGUID)
		{
			if (showQuestion("Do you want to recover the bill?") == true)
			{
                // The recovery runs in one transaction: a bill, its entry bond and any linked
                // assembly or transfer row are restored together or not at all; any exception
                // rolls back every update made so far.
                con.transactionBegin();
				try{
					// Becomes true only when at least one Bills row was found and restored; it
					// gates the balance refresh and the dialog.
					bool isUpdate = false;
					// These start as the empty GUID so the checks below can tell a found link from
					// none.
					string billsPatternsGUID = "00000000-0000-0000-0000-000000000000";
					string transactPatternsGUID = "00000000-0000-0000-0000-000000000000";
					string inBillGUID = "00000000-0000-0000-0000-000000000000";
					string outBillGUID = "00000000-0000-0000-0000-000000000000";
					string recycleBinGUID = "00000000-0000-0000-0000-000000000000";
					string nameFrmRecovery = "";

					// The bill may be either side of an operation, so both columns are matched; if
					// several rows match, only the first is read.
					string sql = " select GUID, AssemblePatternsGUID, BillInGUID, BillOutGUID from AssembleOperation where BillInGUID = " + ArbDBConvert.quotedGuid(billGUID) + " or BillOutGUID = " + ArbDBConvert.quotedGuid(billGUID);
					ArbDbCursor cursor = con.rawQuery(sql);
					cursor.moveToFirst();
					if (!cursor.isAfterLast())
					{
						// Serves both as the marker of which lookup matched and as the table name
						// in the later update statement.
						nameFrmRecovery = "AssembleOperation";
						recycleBinGUID = cursor.getGuid("GUID");
						transactPatternsGUID = cursor.getGuid("AssemblePatternsGUID");
						inBillGUID = cursor.getGuid("BillInGUID");
						outBillGUID = cursor.getGuid("BillOutGUID");
					}

					// Assembly operations are checked first; the transfer lookup runs only when no
					// assembly row references the bill, so a bill linked to both is always
					// restored as an assembly.
					if (nameFrmRecovery.Equals(""))
					{
						sql = " select GUID, TransferPatternsGUID, BillInGUID, BillOutGUID from TransferOperation where BillInGUID = " + ArbDBConvert.quotedGuid(billGUID) + " or BillOutGUID = " + ArbDBConvert.quotedGuid(billGUID);
						cursor = con.rawQuery(sql);
						cursor.moveToFirst();
						if (!cursor.isAfterLast())
						{
							nameFrmRecovery = "TransferOperation";
							recycleBinGUID = cursor.getGuid("GUID");
							transactPatternsGUID = cursor.getGuid("TransferPatternsGUID");
							inBillGUID = cursor.getGuid("BillInGUID");
							outBillGUID = cursor.getGuid("BillOutGUID");
						}
					}

					// Only when both the in and out bills are known is this treated as a linked
					// operation; a match that left either side as the empty GUID falls through to
					// restoring the single bill passed in.
					if (!inBillGUID.Equals("00000000-0000-0000-0000-000000000000") && !outBillGUID.Equals("00000000-0000-0000-0000-000000000000"))
					{
						// The in bill is restored first, then the out bill, each with its own
						// entry bond; missing bills are skipped by recoverBill returning false.
						if (recoverBill(inBillGUID, ref billsPatternsGUID))
						{
							isUpdate = true;
						}
						// Both bills share one ref argument, so billsPatternsGUID ends up holding
						// the out bill's pattern when that bill exists; it is replaced by the
						// operation pattern below in any case.
						if (recoverBill(outBillGUID, ref billsPatternsGUID))
						{
							isUpdate = true;
						}
						// Takes the operation row itself out of the recycle bin, identified by the
						// GUID captured from the lookup.
						sql = " update " + nameFrmRecovery + " set \r\n"
						+ "                            IsRecycleBin = @IsRecycleBin, \r\n"
						+ "                            ModifiedDate = @ModifiedDate,\r\n"
						+ "                            UserGUID = @UserGUID\r\n"
						+ "                            where GUID = @GUID ";
						ArbDbStatement statement = con.compileStatement(sql);
						statement.bindBool("@IsRecycleBin", false);
						statement.bindDateTime("@ModifiedDate", DateTime.Now);
						statement.bindGuid("@UserGUID", ArbDBUser.GuidValue);
						statement.bindGuid("@GUID", recycleBinGUID);
						statement.executeUpdate();
						
						// After a linked recovery the dialog is opened on the assembly or transfer
						// record, not on the bill the user clicked, so the pattern and record
						// GUIDs are swapped to those of the operation.
						billsPatternsGUID = transactPatternsGUID;
						// Only the local parameter changes; the value the caller passed in is left
						// as it was.
						billGUID = recycleBinGUID;
					}
					else
					{
						// If no Bills row has this GUID, nothing is updated, the empty transaction
						// is still committed and no dialog opens.
						if (recoverBill(billGUID, ref billsPatternsGUID))
						{
							isUpdate = true;
						}
					}
					// The commit happens before the quick balance refresh and the dialog, so a
					// failure in either of those is caught after the data is already committed.
					con.transactionSuccess();
					if (isUpdate)
					{
						//Check QuickBalance
						new ArbPluginRefreshDatabase().updateQuickBalance(con, true, true, true);

						// In the single-bill case the pattern GUID is the one recoverBill read
						// from the Bills row.
						ArbPluginGlobal.showDialogForm(billsPatternsGUID, billGUID, this);
					}
				}catch(Exception ex){
					// The error is recorded under this code and not rethrown.
					ArbGlobal.addError("BriraLia401", ex);
					con.transactionRollback();
				}
			}
		}

		/// <summary>
		/// Restores one bill and its entry bond, with their lines. Returns false and leaves billsPatternsGUID
		/// untouched when no Bills row has this GUID; the entry bond update then never runs.
		/// </summary>
		private bool recoverBill(string billGUID, ref string billsPatternsGUID)
		{
			bool isUpdate = false;
			// EntryGUID links the bill to the entry bond that recoverBill restores after it.
			string sql = " select EntryGUID, BillsPatternsGUID from Bills where GUID = " + ArbDBConvert.quotedGuid(billGUID);
			ArbDbCursor cursor = con.rawQuery(sql);
			cursor.moveToFirst();
			if (!cursor.isAfterLast())
			{
				string entryGUID = cursor.getGuid("EntryGUID");
				billsPatternsGUID = cursor.getGuid("BillsPatternsGUID");

				// Both statements run as one batch and share @GUID and @IsRecycleBin, so the bill
				// and its items come back in a single call.
				sql = " update Bills set \r\n"
				+ "                        IsRecycleBin = @IsRecycleBin, \r\n"
				+ "                        DeviceSave = @DeviceSave, \r\n"
				+ "                        ModifiedDate = @ModifiedDate,\r\n"
				+ "                        UserGUID = @UserGUID\r\n"
				+ "                        where GUID = @GUID;\r\n"
				+ "                        update BillItems set IsRecycleBin = @IsRecycleBin where ParentGUID = @GUID ";
				ArbDbStatement statement = con.compileStatement(sql);
				statement.bindBool("@IsRecycleBin", false);
				// DeviceSave is set to 1 on every recovered bill.
				statement.bindInt("@DeviceSave", 1);
				statement.bindDateTime("@ModifiedDate", DateTime.Now);
				statement.bindGuid("@UserGUID", ArbDBUser.GuidValue);
				statement.bindGuid("@GUID", billGUID);
				statement.executeUpdate();

				// Same pattern for the bond: the header and its items are restored together by the
				// bond GUID.
				sql = " update EntryBonds set \r\n"
				+ "                        IsRecycleBin = @IsRecycleBin, \r\n"
				+ "                        ModifiedDate = @ModifiedDate,\r\n"
				+ "                        UserGUID = @UserGUID\r\n"
				+ "                        where GUID = @GUID;\r\n"
				+ "                        update EntryBondsItems set IsRecycleBin = @IsRecycleBin where ParentGUID = @GUID ";
				statement = con.compileStatement(sql);
				statement.bindBool("@IsRecycleBin", false);
				statement.bindDateTime("@ModifiedDate", DateTime.Now);
				statement.bindGuid("@UserGUID", ArbDBUser.GuidValue);
				statement.bindGuid("@GUID", entryGUID);
				statement.executeUpdate();

				isUpdate = true;
			}
			return isUpdate;
		}

		/// <summary>
		/// Supplies the label shown for the recycle-bin column's action, which leads to
		/// showFieldCustomize.
		/// </summary>
		protected override string getFieldCustomizeText()
		{
			return getLang("Recover the bill");
		}

		public override void setFocusReport()
		{
			// Moves focus to the bill number box, the first filter in tab order.
			editNumber.Focus();
		}

		/// <summary>
		/// Follows the standard Windows Forms disposal pattern: own components first, then the base
		/// form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout for the filter panel. Each SetChildIndex call moves its control to index
		/// 0, so the last one set, listView, ends up in front. Items lists the three report names
		/// available for printing.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.editUsers = new DorleVel.UsersEdit();
			this.editCustomers = new DorleVel.CustomersEdit();
			this.checkShowDaily = new QuasaLin.ArbDBCheckBox();
			this.editNumber = new QuasaLin.ArbDBTextBox();
			this.editCurrency = new DorleVel.CurrencyBox();
			this.listSourceReport = new DorleVel.SourcePatternsList();
			this.editStores = new DorleVel.StoresEdit();
			this.editPayment = new DorleVel.PaymentBox();
			this.editCostCenter = new DorleVel.CostCenterEdit();
			this.editEditor = new DorleVel.EditorEdit();
			this.checkCurrencyDef = new QuasaLin.ArbDBCheckBox();
			this.editAccounts = new DorleVel.AccountsEdit();
			this.checkEffectBills = new QuasaLin.ArbDBCheckBox();
			this.editPost = new DorleVel.PostBox();
			this.editConfidentiality = new DorleVel.ConfidentialityBox();
			this.pickerEndTime = new QuasaLin.ArbDBDateTimePicker();
			this.pickerStartTime = new QuasaLin.ArbDBDateTimePicker();
			this.panelReport.SuspendLayout();
			this.SuspendLayout();
			//
			// panelReport
			//
			this.panelReport.Controls.Add(this.listSourceReport);
			this.panelReport.Controls.Add(this.pickerEndTime);
			this.panelReport.Controls.Add(this.pickerStartTime);
			this.panelReport.Controls.Add(this.editNumber);
			this.panelReport.Controls.Add(this.editCustomers);
			this.panelReport.Controls.Add(this.editUsers);
			this.panelReport.Controls.Add(this.editPayment);
			this.panelReport.Controls.Add(this.editCostCenter);
			this.panelReport.Controls.Add(this.editAccounts);
			this.panelReport.Controls.Add(this.editEditor);
			this.panelReport.Controls.Add(this.editCurrency);
			this.panelReport.Controls.Add(this.editStores);
			this.panelReport.Controls.Add(this.editPost);
			this.panelReport.Controls.Add(this.editConfidentiality);
			this.panelReport.Controls.Add(this.checkEffectBills);
			this.panelReport.Controls.Add(this.checkCurrencyDef);
			this.panelReport.Controls.Add(this.checkShowDaily);
			this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelReport.Size = new System.Drawing.Size(667, 458);
			this.panelReport.Controls.SetChildIndex(this.checkShowDaily, 0);
			this.panelReport.Controls.SetChildIndex(this.checkCurrencyDef, 0);
			this.panelReport.Controls.SetChildIndex(this.checkEffectBills, 0);
			this.panelReport.Controls.SetChildIndex(this.editConfidentiality, 0);
			this.panelReport.Controls.SetChildIndex(this.editPost, 0);
			this.panelReport.Controls.SetChildIndex(this.editStores, 0);
			this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
			this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
			this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
			this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
			this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
			this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
			this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
			this.panelReport.Controls.SetChildIndex(this.editNumber, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerStartTime, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEndTime, 0);
			this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
			this.panelReport.Controls.SetChildIndex(this.listView, 0);
			//
			// listView
			//
			this.listView.IsReg = true;
			this.listView.Location = new System.Drawing.Point(420, 30);
			this.listView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.listView.Size = new System.Drawing.Size(225, 244);
			//
			// pickerEnd
			//
			this.pickerEnd.Location = new System.Drawing.Point(223, 300);
			this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pickerEnd.TabIndex = 12;
			this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
			//
			// pickerBegin
			//
			this.pickerBegin.Location = new System.Drawing.Point(25, 300);
			this.pickerBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pickerBegin.TabIndex = 11;
			this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
			//
			// buttonOK
			//
			this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
			this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
			this.buttonOK.ForeColor = System.Drawing.Color.Black;
			//
			// buttonClose
			//
			this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
			this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
			this.buttonClose.ForeColor = System.Drawing.Color.Black;
			//
			// butPreviewLatin
			//
			this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
			this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
			this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
			//
			// editUsers
			//
			this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editUsers.FieldCode = "Code";
			this.editUsers.FieldData = "User";
			this.editUsers.FieldGUID = "GUID";
			this.editUsers.FieldLatinName = "LatinName";
			this.editUsers.FieldName = "Name";
			this.editUsers.FieldNumber = "Number";
			this.editUsers.IsLabel = true;
			this.editUsers.IsMenuGeneral = true;
			this.editUsers.IsReg = true;
			this.editUsers.IsShowCode = false;
			this.editUsers.Location = new System.Drawing.Point(223, 210);
			this.editUsers.Name = "editUsers";
			this.editUsers.Size = new System.Drawing.Size(177, 20);
			this.editUsers.TabIndex = 8;
			this.editUsers.TableName = "Users";
			this.editUsers.TitleLabel = "User";
			//
			// editCustomers
			//
			this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editCustomers.FieldCode = "Code";
			this.editCustomers.FieldData = "Customer";
			this.editCustomers.FieldGUID = "GUID";
			this.editCustomers.FieldLatinName = "LatinName";
			this.editCustomers.FieldName = "Name";
			this.editCustomers.FieldNumber = "Number";
			this.editCustomers.IndexReport = 0;
			this.editCustomers.IsLabel = true;
			this.editCustomers.IsMenuCust = true;
			this.editCustomers.IsReg = true;
			this.editCustomers.Location = new System.Drawing.Point(25, 75);
			this.editCustomers.Name = "editCustomers";
			this.editCustomers.OrderBy = "Name";
			this.editCustomers.Size = new System.Drawing.Size(177, 20);
			this.editCustomers.TabIndex = 1;
			this.editCustomers.TableName = "Customers";
			this.editCustomers.TitleLabel = "Customer";
			this.editCustomers.Where = " IsView = 1 ";
			//
			// checkShowDaily
			//
			this.checkShowDaily.DefaultValue = true;
			this.checkShowDaily.FieldData = "IsView";
			this.checkShowDaily.IsReg = true;
			this.checkShowDaily.Location = new System.Drawing.Point(25, 398);
			this.checkShowDaily.Name = "checkShowDaily";
			this.checkShowDaily.Size = new System.Drawing.Size(375, 17);
			this.checkShowDaily.TabIndex = 16;
			this.checkShowDaily.Text = "Show on a daily basis";
			this.checkShowDaily.UseVisualStyleBackColor = true;
			//
			// editNumber
			//
			this.editNumber.FieldData = "Notes";
			this.editNumber.IsLabel = true;
			this.editNumber.Location = new System.Drawing.Point(25, 30);
			this.editNumber.Name = "editNumber";
			this.editNumber.Size = new System.Drawing.Size(375, 20);
			this.editNumber.TabIndex = 0;
			this.editNumber.TitleLabel = "No.Bill";
			//
			// editCurrency
			//
			this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
			this.editCurrency.ColorLeave = System.Drawing.Color.White;
			this.editCurrency.DataType = ((QuasaLin.ArbDBClass.TDataType)(((QuasaLin.ArbDBClass.TDataType)(6))));
			this.editCurrency.DefaultValue = 0;
			this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editCurrency.FieldCode = "Code";
			this.editCurrency.FieldGUID = "GUID";
			this.editCurrency.FieldHold = "PartPrecision";
			this.editCurrency.FieldHoldBool = "IsDef";
			this.editCurrency.FieldLatinName = "LatinName";
			this.editCurrency.FieldName = "Name";
			this.editCurrency.FieldNumber = "Number";
			this.editCurrency.ForeColor = System.Drawing.Color.Black;
			this.editCurrency.FormattingEnabled = true;
			this.editCurrency.IsLabel = true;
			this.editCurrency.IsReg = true;
			this.editCurrency.IsShowCode = false;
			this.editCurrency.Location = new System.Drawing.Point(25, 165);
			this.editCurrency.Name = "editCurrency";
			this.editCurrency.OrderBy = "Number, Name";
			this.editCurrency.Size = new System.Drawing.Size(177, 21);
			this.editCurrency.TabIndex = 5;
			this.editCurrency.TableName = "Currency";
			this.editCurrency.TitleLabel = "Currency";
			//
			// listSourceReport
			//
			this.listSourceReport.FieldCode = "Code";
			this.listSourceReport.FieldGUID = "GUID";
			this.listSourceReport.FieldName = "Name";
			this.listSourceReport.FieldNumber = "Number";
			this.listSourceReport.FormattingEnabled = true;
			this.listSourceReport.GuidValue = "";
			this.listSourceReport.IsLabel = true;
			this.listSourceReport.IsReg = true;
			this.listSourceReport.IsReportBond = false;
			this.listSourceReport.IsReportBondPos = false;
			this.listSourceReport.IsReportEntry = false;
			this.listSourceReport.IsReportPos = false;
			this.listSourceReport.Location = new System.Drawing.Point(420, 298);
			this.listSourceReport.Name = "listSourceReport";
			this.listSourceReport.RegName = "listBillsPatterns";
			this.listSourceReport.Size = new System.Drawing.Size(225, 139);
			this.listSourceReport.TabIndex = 101;
			this.listSourceReport.TitleLabel = "Report sources";
			//
			// editStores
			//
			this.editStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editStores.FieldCode = "Code";
			this.editStores.FieldData = "Store";
			this.editStores.FieldGUID = "GUID";
			this.editStores.FieldLatinName = "LatinName";
			this.editStores.FieldName = "Name";
			this.editStores.FieldNumber = "Number";
			this.editStores.IndexReport = 2;
			this.editStores.IsLabel = true;
			this.editStores.IsMenuGeneral = true;
			this.editStores.IsReg = true;
			this.editStores.Location = new System.Drawing.Point(25, 120);
			this.editStores.Name = "editStores";
			this.editStores.Size = new System.Drawing.Size(177, 20);
			this.editStores.TabIndex = 3;
			this.editStores.TableName = "Stores";
			this.editStores.TitleLabel = "Store";
			this.editStores.Where = " IsView = 1 ";
			//
			// editPayment
			//
			this.editPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editPayment.ColorEnter = System.Drawing.Color.Azure;
			this.editPayment.ColorLeave = System.Drawing.Color.White;
			this.editPayment.DefaultValue = 0;
			this.editPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editPayment.FieldData = "PayType";
			this.editPayment.FormattingEnabled = true;
			this.editPayment.IsLabel = true;
			this.editPayment.IsReg = true;
			this.editPayment.Location = new System.Drawing.Point(223, 165);
			this.editPayment.Name = "editPayment";
			this.editPayment.Size = new System.Drawing.Size(177, 21);
			this.editPayment.TabIndex = 6;
			this.editPayment.TitleLabel = "Payment";
			//
			// editCostCenter
			//
			this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editCostCenter.FieldCode = "Code";
			this.editCostCenter.FieldData = "Cost";
			this.editCostCenter.FieldGUID = "GUID";
			this.editCostCenter.FieldLatinName = "LatinName";
			this.editCostCenter.FieldName = "Name";
			this.editCostCenter.FieldNumber = "Number";
			this.editCostCenter.IndexReport = 3;
			this.editCostCenter.IsLabel = true;
			this.editCostCenter.IsMenuGeneral = true;
			this.editCostCenter.Location = new System.Drawing.Point(223, 120);
			this.editCostCenter.Name = "editCostCenter";
			this.editCostCenter.Size = new System.Drawing.Size(177, 20);
			this.editCostCenter.TabIndex = 4;
			this.editCostCenter.TableName = "Cost";
			this.editCostCenter.TitleLabel = "Cost Center";
			this.editCostCenter.Where = "IsView = 1 and Type = 0";
			//
			// editEditor
			//
			this.editEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editEditor.FieldCode = "Code";
			this.editEditor.FieldData = "Distributor";
			this.editEditor.FieldGUID = "GUID";
			this.editEditor.FieldLatinName = "LatinName";
			this.editEditor.FieldName = "Name";
			this.editEditor.FieldNumber = "Number";
			this.editEditor.IsLabel = true;
			this.editEditor.IsMenuGeneral = true;
			this.editEditor.IsReg = true;
			this.editEditor.IsShowCode = false;
			this.editEditor.Location = new System.Drawing.Point(25, 210);
			this.editEditor.Name = "editEditor";
			this.editEditor.Size = new System.Drawing.Size(177, 20);
			this.editEditor.TabIndex = 7;
			this.editEditor.TableName = "Users";
			this.editEditor.TitleLabel = "Invoice Editor";
			//
			// checkCurrencyDef
			//
			this.checkCurrencyDef.DefaultValue = true;
			this.checkCurrencyDef.FieldData = "IsView";
			this.checkCurrencyDef.IsReg = true;
			this.checkCurrencyDef.Location = new System.Drawing.Point(25, 420);
			this.checkCurrencyDef.Name = "checkCurrencyDef";
			this.checkCurrencyDef.Size = new System.Drawing.Size(375, 17);
			this.checkCurrencyDef.TabIndex = 17;
			this.checkCurrencyDef.Text = "Show default currency";
			this.checkCurrencyDef.UseVisualStyleBackColor = true;
			//
			// editAccounts
			//
			this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editAccounts.FieldCode = "Code";
			this.editAccounts.FieldData = "Account";
			this.editAccounts.FieldGUID = "GUID";
			this.editAccounts.FieldHold = "CurrencyGUID";
			this.editAccounts.FieldLatinName = "LatinName";
			this.editAccounts.FieldName = "Name";
			this.editAccounts.FieldNumber = "Number";
			this.editAccounts.IndexReport = 1;
			this.editAccounts.IsLabel = true;
			this.editAccounts.IsMenuAcc = true;
			this.editAccounts.IsReg = true;
			this.editAccounts.Location = new System.Drawing.Point(223, 75);
			this.editAccounts.Name = "editAccounts";
			this.editAccounts.Size = new System.Drawing.Size(177, 20);
			this.editAccounts.TabIndex = 2;
			this.editAccounts.TableName = "Accounts";
			this.editAccounts.TitleLabel = "Account";
			this.editAccounts.Where = " IsView = 1 ";
			//
			// checkEffectBills
			//
			this.checkEffectBills.Checked = true;
			this.checkEffectBills.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkEffectBills.DefaultValue = true;
			this.checkEffectBills.FieldData = "IsView";
			this.checkEffectBills.IsReg = true;
			this.checkEffectBills.Location = new System.Drawing.Point(25, 377);
			this.checkEffectBills.Name = "checkEffectBills";
			this.checkEffectBills.Size = new System.Drawing.Size(375, 17);
			this.checkEffectBills.TabIndex = 15;
			this.checkEffectBills.Text = "The effect of report on input and output";
			this.checkEffectBills.UseVisualStyleBackColor = true;
			//
			// editPost
			//
			this.editPost.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editPost.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editPost.BackColor = System.Drawing.Color.White;
			this.editPost.ColorEnter = System.Drawing.Color.Azure;
			this.editPost.ColorLeave = System.Drawing.Color.White;
			this.editPost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editPost.FieldData = "Type";
			this.editPost.FormattingEnabled = true;
			this.editPost.IsLabel = true;
			this.editPost.IsReg = true;
			this.editPost.IsSaveDefault = true;
			this.editPost.IsSmartInput = true;
			this.editPost.Location = new System.Drawing.Point(25, 255);
			this.editPost.Name = "editPost";
			this.editPost.Size = new System.Drawing.Size(177, 21);
			this.editPost.TabIndex = 9;
			this.editPost.TitleLabel = "Post";
			//
			// editConfidentiality
			//
			this.editConfidentiality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editConfidentiality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editConfidentiality.BackColor = System.Drawing.Color.White;
			this.editConfidentiality.ColorEnter = System.Drawing.Color.Azure;
			this.editConfidentiality.ColorLeave = System.Drawing.Color.White;
			this.editConfidentiality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editConfidentiality.FieldData = "Type";
			this.editConfidentiality.FormattingEnabled = true;
			this.editConfidentiality.IsLabel = true;
			this.editConfidentiality.IsReg = true;
			this.editConfidentiality.IsSaveDefault = true;
			this.editConfidentiality.IsSmartInput = true;
			this.editConfidentiality.Location = new System.Drawing.Point(223, 255);
			this.editConfidentiality.Name = "editConfidentiality";
			this.editConfidentiality.Size = new System.Drawing.Size(177, 21);
			this.editConfidentiality.TabIndex = 10;
			this.editConfidentiality.TitleLabel = "Confidentiality";
			//
			// pickerEndTime
			//
			this.pickerEndTime.ColorEnter = System.Drawing.Color.Azure;
			this.pickerEndTime.ColorLeave = System.Drawing.Color.White;
			this.pickerEndTime.CustomFormat = "HH:mm";
			this.pickerEndTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerEndTime.FieldData = "Date";
			this.pickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerEndTime.IsLabel = true;
			this.pickerEndTime.IsReg = true;
			this.pickerEndTime.Location = new System.Drawing.Point(223, 345);
			this.pickerEndTime.Name = "pickerEndTime";
			this.pickerEndTime.Size = new System.Drawing.Size(177, 20);
			this.pickerEndTime.TabIndex = 14;
			this.pickerEndTime.TitleLabel = "To time";
			this.pickerEndTime.TypeDateTime = ((SolveRix.ArbClass.TTypeDateTime)(((SolveRix.ArbClass.TTypeDateTime)(2))));
			this.pickerEndTime.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
			//
			// pickerStartTime
			//
			this.pickerStartTime.ColorEnter = System.Drawing.Color.Azure;
			this.pickerStartTime.ColorLeave = System.Drawing.Color.White;
			this.pickerStartTime.CustomFormat = "HH:mm";
			this.pickerStartTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerStartTime.FieldData = "Date";
			this.pickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerStartTime.IsLabel = true;
			this.pickerStartTime.IsReg = true;
			this.pickerStartTime.Location = new System.Drawing.Point(25, 345);
			this.pickerStartTime.Name = "pickerStartTime";
			this.pickerStartTime.Size = new System.Drawing.Size(177, 20);
			this.pickerStartTime.TabIndex = 13;
			this.pickerStartTime.TitleLabel = "From time";
			this.pickerStartTime.TypeDateTime = ((SolveRix.ArbClass.TTypeDateTime)(((SolveRix.ArbClass.TTypeDateTime)(2))));
			this.pickerStartTime.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
			//
			// frmSalesBills
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(667, 503);
			this.Items = "SalesBillReport\r\n";
			this.Items += "SalesBillReport_ar\r\n";
			this.Items += "SalesBillReport_ar_tp";
			this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
			this.Name = "frmSalesBills";
			this.RegVersion = 5;
			this.Text = "Bills Report";
			this.TypeGraph = ((QuasaLin.ArbDBClass.TypeGraph)(((QuasaLin.ArbDBClass.TypeGraph)(1))));
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
