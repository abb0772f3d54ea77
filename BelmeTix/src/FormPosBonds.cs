/*
 * Edits vouchers of a single type in the PosBonds table through the qry component, which binds
 * each control to a column and raises the row events handled here. loadForm prepares the account
 * and user pickers, then calls ReloadSetting to read the type's PosBondsPatterns row into the is*
 * switches and default GUIDs, then sets the qry filters and opens it. reloadLangAfter uses the
 * same switches to show or hide fields. While editing, changes to the amount, VAT rate, VAT value
 * or contra account all lead to reloadTotal. Saves go through qry_OnEventBeforeCheckFields,
 * printing can save first, and non-final deletes call a recycle-bin procedure. The isEnableBalance
 * flag and qry.IsRunGetRow together keep the handlers idle while the form or a row is loading.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeTix
{
	/// <summary>
	/// Voucher entry form for one voucher type (patternsGUID). The type's row in PosBondsPatterns
	/// sets which fields show, the default accounts and how VAT and deletes behave.
	/// </summary>
	public class FormPosBonds : ArbPluginFormGeneral
	{
		private ArbButton butSave;

		private ArbDBButtonPrint butPrint;

		private AccountsEdit editAccount;

		/// <summary>
		/// Hidden field bound to BondsPatternsGUID. ReloadSetting gives it patternsGUID as its
		/// default, so each new voucher is stamped with this form's type.
		/// </summary>
		public ArbDBTextBox textPatterns;

		private AccountsEdit editAccFace;

		public ArbDBTextBox editAmount;

		/// <summary>
		/// Hidden second amount column. ReloadSetting may swap its bound column with editAmount's,
		/// depending on IsFieldDebit.
		/// </summary>
		public ArbDBTextBox textAmount2;

		/// <summary>
		/// Hidden flag bound to IsExport. When it is checked, qry_OnEventAfterGetRow blocks every
		/// field and butPrint_OnClickPrint prints without saving.
		/// </summary>
		public ArbDBCheckBox checkIsExport;

		public ArbDBTextBox editExportGUID;

		public UsersEdit editEditor;

		public ArbDBTextBox editVATValue;

		public ArbDBDateTimePicker pickerDate;

		public ArbDBTextBox editNotes;

		/// <summary>
		/// Shows the BalanceText from getBalance. It is cleared for each loaded row and filled
		/// again on the next account change.
		/// </summary>
		public ArbLabel textBalance;

		/// <summary>
		/// Read-only and bound to TotalNet. Its value is written only by reloadTotal.
		/// </summary>
		public ArbDBTextBox editTotalFinal;

		public ArbDBTextBox editVATRate;

		public ArbDBTextBox editNumberRegester;

		/// <summary>
		/// Hidden print counter bound to Printer, with a default of 0. A value above 0 lets the
		/// save-prediction check treat the voucher as already printed.
		/// </summary>
		public ArbDBTextBox editPrinter;

		/// <summary>
		/// Read-only header box. qry_OnEventGetRow fills it with the voucher's number, or with the
		/// next number for a new voucher.
		/// </summary>
		private ArbDBTextBox editNumberTop;

		/// <summary>
		/// Time-only picker bound to DateTime and disabled in the designer. Its value is rewritten
		/// on each insert or edit save.
		/// </summary>
		public ArbDBDateTimePicker pickerDateTime;

		/// <summary>
		/// The type's default main account. The all-zero GUID means none is set, and ReloadSetting
		/// then falls back to the user's or the plugin's account.
		/// </summary>
		private string defAccGUID = "00000000-0000-0000-0000-000000000000";

		private string defAccFaceGUID = "00000000-0000-0000-0000-000000000000";

		/// <summary>
		/// Must be set before loadForm runs, because ReloadSetting, both qry filters, openQry and
		/// the print button all read it. If no PosBondsPatterns row matches, an error is shown and
		/// Close is called.
		/// </summary>
		public string patternsGUID = "00000000-0000-0000-0000-000000000000";

		/// <summary>
		/// Set by ReloadSetting when defAccFaceGUID has child accounts. It then switches the contra
		/// picker from a default value to a ParentGUID filter.
		/// </summary>
		private bool isParentAcc = false;

		/// <summary>
		/// False until loadForm finishes. isEnableBalanceReload reads it.
		/// </summary>
		private bool isEnableBalance = false;

		private bool isNotChangeAccount = false;

		/// <summary>
		/// Starts true. The type's setting and the application switch can each turn it off, and
		/// loadForm passes the result to qry.IsDeleteFinal.
		/// </summary>
		private bool isDeleteFinal = true;

		private bool isReadOnlyVAT = false;

		private bool isFieldDebit = true;

		private bool isFieldCredit = true;

		private bool isFieldVATValue = false;

		private bool isFieldVATRate = false;

		private bool isFieldNotes = true;

		private bool isShowEditor = false;

		/// <summary>
		/// When true, choosing a contra account loads its tax rate into editVATRate.
		/// </summary>
		private bool isCalVAT = false;

		private bool isShowNumberRegester = false;

		private bool isAllowModifiedTime = false;

		/// <summary>
		/// Read as a string and only compared with the all-zero GUID, to decide whether IsCalVAT is
		/// read.
		/// </summary>
		private string defVatAccGUID = "00000000-0000-0000-0000-000000000000";

		/// <summary>
		/// Holds the last account whose balance getBalance showed. It is only set there.
		/// </summary>
		private string guidAccHold = "00000000-0000-0000-0000-000000000000";

		private IContainer components = null;

		public FormPosBonds()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Loads the type's PosBondsPatterns row into the switch fields, then applies the labels,
		/// column swap, default accounts and enabled states that follow from them. loadForm calls
		/// it after the pickers are executed, so their DefaultGUID values take effect.
		/// </summary>
		private void ReloadSetting()
		{
			try
			{
				string qryText = "select * from PosBondsPatterns where GUID = " + ArbDBConvert.quotedGuid(this.patternsGUID) + " ";
				ArbDbCursor ArbDbCursor = base.conSync().rawQuery(qryText);
				ArbDbCursor.moveToFirst();
				// moveToFirst followed by isAfterLast tests whether any row matched the type GUID.
				if (!ArbDbCursor.isAfterLast())
				{
					// The form's caption becomes the type's name, read from the column named by
					// ArbDBGlobal.getFieldName().
					this.Text = ArbDbCursor.getStr(ArbDBGlobal.getFieldName());
					this.isFieldDebit = ArbDbCursor.getBool("IsFieldDebit");
					this.isFieldCredit = ArbDbCursor.getBool("IsFieldCredit");
					this.isFieldNotes = ArbDbCursor.getBool("IsFieldNotes");
					this.isShowEditor = ArbDbCursor.getBool("IsShowEditor");
					this.defAccGUID = ArbDbCursor.getGuid("DefAccGUID");
					this.defAccFaceGUID = ArbDbCursor.getGuid("DefAccFaceGUID");
					this.isFieldVATValue = ArbDbCursor.getBool("IsFieldVATValue");
					this.isFieldVATRate = ArbDbCursor.getBool("IsFieldVATRate");
					this.defVatAccGUID = ArbDbCursor.getStr("DefVatAccGUID");
					this.isReadOnlyVAT = ArbDbCursor.getBool("IsReadOnlyVAT");
					this.isDeleteFinal = ArbDbCursor.getBool("IsDeleteFinal");
					this.isNotChangeAccount = ArbDbCursor.getBool("IsNotChangeAccount");
					this.isShowNumberRegester = ArbDbCursor.getBool("IsShowNumberRegester");
					// IsCalVAT is read only when the type has a VAT account. Otherwise isCalVAT
					// stays false and picking a contra account never fills in the VAT rate.
					if (!this.defVatAccGUID.Equals("00000000-0000-0000-0000-000000000000"))
					{
						this.isCalVAT = ArbDbCursor.getBool("IsCalVAT");
					}
				}
				else
				{
					base.showError("Please select an bond pattern");
					base.Close();
				}
				// When the type records debits, the two amount fields swap columns. editAmount,
				// bound to "Debit" in the designer, then writes "Credit", and textAmount2 writes
				// "Debit".
				if (this.isFieldDebit)
				{
					this.editAccount.setTitleLabel(base.getLang("Payment Account"));
					this.editAmount.FieldData = "Credit";
					this.textAmount2.FieldData = "Debit";
				}
				else
				{
					this.editAccount.setTitleLabel(base.getLang("Receipt Account"));
				}
				// When the default contra account has child accounts, it is treated as a parent.
				// The contra picker is then limited to its children in loadForm instead of being
				// given a default.
				if (!this.defAccFaceGUID.Equals("00000000-0000-0000-0000-000000000000") && base.conSync().getCount("Accounts", "ParentGuid = " + ArbDBConvert.quotedGuid(this.defAccFaceGUID)) > 0)
				{
					this.isParentAcc = true;
				}
				// The application-wide switch overrides the type's setting, so a final delete
				// needs both to allow it.
				if (!SolveRix.ArbGlobal.frmMain.isActiveDeleteFinal())
				{
					this.isDeleteFinal = false;
				}
				// The main account default falls back in order: the type's account, then the
				// user's cash account, then the plugin's box account.
				if (!this.defAccGUID.Equals("00000000-0000-0000-0000-000000000000"))
				{
					this.editAccount.DefaultGUID = this.defAccGUID;
				}
				else if (!ArbDBUser.CashAccGUID.Equals("00000000-0000-0000-0000-000000000000"))
				{
					this.editAccount.DefaultGUID = ArbDBUser.CashAccGUID;
				}
				else
				{
					this.editAccount.DefaultGUID = ArbPluginSetting.accBox;
				}
				if (!this.isParentAcc)
				{
					this.editAccFace.DefaultGUID = this.defAccFaceGUID;
				}
				// The type GUID becomes the default for the hidden BondsPatternsGUID field of new
				// rows.
				this.textPatterns.DefaultValue = this.patternsGUID;
				if (this.isNotChangeAccount)
				{
					this.editAccount.setEnabled(false);
				}
				// isAllowModifiedTime is never set in this class, so the time picker stays
				// disabled unless a subclass changes it.
				this.pickerDateTime.setEnabled(this.isAllowModifiedTime);
				this.editNumberTop.setLabelForeColor(Color.DarkBlue);
			}
			catch (Exception ex)
			{
				// Any failure while reading settings is logged and handled like a missing type: an
				// error message, then Close.
				ArbGlobal.addError("BelmeTix933", ex);
				base.showError("Please select an bond pattern");
				base.Close();
			}
		}

		/// <summary>
		/// Save check run by qry before insert, edit or delete. Setting uResult to false refuses
		/// the save.
		/// </summary>
		private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
		{
			if (qryRow.EventQty != EventQty.Delete)
			{
				// The stored time is the voucher date with the current clock time, refreshed on
				// every insert or edit save. Deletes skip all of these checks.
				this.pickerDateTime.setValue(ArbDateTime.ReplaceTime(this.pickerDate.getValue(), DateTime.Now));
				// Debit and credit on the same account is refused, so the two pickers must differ
				// before saving.
				if (this.editAccount.GuidValue.Equals(this.editAccFace.GuidValue))
				{
					base.showWarning("Please check the account");
					uResult = false;
				}
				else
				{
					// When the editor field is hidden, the current user is always stamped as
					// editor.
					if (!this.isShowEditor)
					{
						this.editEditor.GuidValue = ArbDBGlobal.userGUID;
					}
					// Only editAmount is tested for zero. Depending on IsFieldDebit, its bound
					// column is Debit or Credit.
					if (this.editAmount.getDouble() == 0.0)
					{
						uResult = false;
						base.showWarning("Please confirm the amount");
					}
				}
			}
		}

		/// <summary>
		/// The order matters: pickers are executed before ReloadSetting assigns their defaults, and
		/// the qry filters are set before openQry loads rows.
		/// </summary>
		protected override void loadForm()
		{
			// Runs the base form's load before any picker or query setup.
			base.loadForm();
			try
			{
				// The editor picker gets the current user as its default, so new vouchers start
				// with the signed-in user.
				this.editEditor.execute(this.con);
				this.editEditor.DefaultGUID = ArbDBGlobal.userGUID;
				this.editAccFace.execute(this.con);
				// The main account picker is loaded with executeDistributive, while the contra and
				// user pickers use execute.
				this.editAccount.executeDistributive(this.con);
				this.pickerDate.DefaultNow();
				this.ReloadSetting();
				if (this.isParentAcc && !this.defAccFaceGUID.Equals("00000000-0000-0000-0000-000000000000"))
				{
					// Appends to any existing filter with "and" so the designer's " IsView = 1 "
					// condition is kept.
					if (!this.editAccFace.Where.Equals(""))
					{
						this.editAccFace.Where += " and ";
					}
					this.editAccFace.Where = this.editAccFace.Where + "(ParentGUID = " + ArbDBConvert.quotedGuid(this.defAccFaceGUID) + ")";
				}
				// WhereNumber and Where both restrict the qry to this type. Only Where also leaves
				// out exported and recycled rows.
				this.qry.IsDeleteFinal = this.isDeleteFinal;
				this.qry.WhereNumber = "BondsPatternsGUID = " + ArbDBConvert.quotedGuid(this.patternsGUID);
				// Exported and recycled vouchers are excluded from browsing. Numbering
				// (WhereNumber) still counts them, so numbers are not reused.
				this.qry.Where = "BondsPatternsGUID = " + ArbDBConvert.quotedGuid(this.patternsGUID) + " and (IsExport = 0) and (IsRecycleBin = 0) ";
				this.qry.IsMesChangeNumber = ArbPluginSetting.isMesChangeNumber;
				// Opens the qry for this type only after both filters and the delete mode are set.
				base.openQry(this.patternsGUID);
				// The print button gets the type GUID in upper case as its special key.
				this.butPrint.SpecialGUID = this.patternsGUID.ToUpper();
				// Enabled follows the type's field switches, and ReadOnly follows IsReadOnlyVAT,
				// so a VAT field can be on but not editable.
				this.editVATValue.Enabled = this.isFieldVATValue;
				this.editVATRate.Enabled = this.isFieldVATRate;
				this.editVATValue.ReadOnly = this.isReadOnlyVAT;
				this.editVATRate.ReadOnly = this.isReadOnlyVAT;
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("BelmeTix813", ex);
				// Any setup error is logged, a message is shown and the form is closed.
				base.showMes("Please select the point of sale default");
				base.Close();
			}
			// Balance lookups stay off until loading ends, so the picker change events fired
			// during setup do not query balances.
			this.isEnableBalance = true;
			this.setTagAll();
		}

		/// <summary>
		/// Sets a fixed tab order: panel, main account, contra account, amount, VAT value, VAT
		/// rate, date, reference number, notes, editor. Failures are only logged.
		/// </summary>
		private void setTagAll()
		{
			try
			{
				this.panelRight2.TabIndex = 0;
				this.editAccount.TabIndex = 1;
				this.editAccFace.TabIndex = 2;
				this.editAmount.TabIndex = 3;
				this.editVATValue.TabIndex = 4;
				this.editVATRate.TabIndex = 5;
				this.pickerDate.TabIndex = 6;
				this.editNumberRegester.TabIndex = 7;
				this.editNotes.TabIndex = 8;
				this.editEditor.TabIndex = 9;
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("BelmeTix788", ex);
			}
		}

		/// <summary>
		/// Returns true only when no row is being loaded and the form has finished loading.
		/// </summary>
		private bool isEnableBalanceReload()
		{
			bool result;
			if (this.qry.IsRunGetRow)
			{
				result = false;
			}
			else
			{
				// The double negation leaves result equal to isEnableBalance.
				bool flag = !this.isEnableBalance;
				result = !flag;
			}
			return result;
		}

		/// <summary>
		/// Runs when the form is first displayed and opens a voucher passed in through GuidValue.
		/// </summary>
		private void FormEntryBonds_Shown(object sender, EventArgs e)
		{
			try
			{
				// An incoming GuidValue opens that voucher once. It is then reset so a later Shown
				// event does not reload it.
				if (base.GuidValue != "00000000-0000-0000-0000-000000000000")
				{
					this.qry.getRowAuto(base.GuidValue);
					base.GuidValue = "00000000-0000-0000-0000-000000000000";
				}
				// Focus starts on the contra account picker.
				this.editAccFace.FocusThread();
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("BelmeTix814", ex);
			}
		}

		/// <summary>
		/// Runs after qry has loaded a row into the controls.
		/// </summary>
		private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
		{
			// Exported vouchers are shown with every field hidden. Other vouchers use normal
			// access.
			if (this.checkIsExport.isChecked())
			{
				this.qry.setAllTemp(ArbDBClass.PowerTemp.Block);
			}
			else
			{
				this.qry.setAllTemp(ArbDBClass.PowerTemp.None);
			}
			// Clearing the label keeps the previous voucher's balance from showing against this
			// one.
			this.textBalance.setText("");
			this.reloadTotal();
		}

		/// <summary>
		/// Returns the Email of the Customers row whose AccountGUID is the contra account. It
		/// returns an empty string when no contra account is chosen or when the lookup throws. The
		/// print handler uses it only when sending by email.
		/// </summary>
		public string getEmailCust1()
		{
			string result;
			try
			{
				string guidValue = this.editAccFace.GuidValue;
				if (guidValue.Equals("00000000-0000-0000-0000-000000000000"))
				{
					result = "";
				}
				else
				{
					result = base.conSync().getValueStr("Customers", "Email", "AccountGUID = " + ArbDBConvert.quotedGuid(guidValue), "");
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("BelmeTix815", ex);
				result = "";
			}
			return result;
		}

		/// <summary>
		/// Prints the voucher in one of two ways. In the first, the current row is printed as is
		/// and nothing is saved. In the second, the print counter is raised, the row is saved, the
		/// saved row is printed, and then it is reloaded or cleared.
		/// </summary>
		private void butPrint_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
		{
			try
			{
				// Refreshes the total first, so the printed and saved TotalNet matches the fields
				// on screen.
				this.reloadTotal();
				// With save prediction on, a voucher already printed (Printer > 0) and unchanged
				// prints as is, without saving again.
				if (ArbDBSetting.isUseSavePredictionPrint && !this.qry.IsChangeCard && !printState.isNotModified && this.editPrinter.getInt() > 0)
				{
					printState.isNotModified = true;
				}
				// Printing without saving is used for unmodified or exported vouchers, or when the
				// qry reports printing without saving.
				if (printState.isNotModified || this.checkIsExport.Checked || this.qry.IsPrintNotSave())
				{
					// The printer is chosen from the language and A4 flags of the request. The
					// remaining options are copied from printState, with isMes and isThread always
					// set to true.
					ArbDBClass.PrinterResult printerBondDef = ArbPluginPrinter.getPrinterBondDef(this.con, printState.isLatin, printState.isPrintA4);
					ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
					printOption.printerGUID = printerBondDef.printerGUID;
					printOption.printerName = printerBondDef.printerName;
					printOption.isPreview = printState.isPreview;
					printOption.isLatin = printState.isLatin;
					printOption.isSendEmail = printState.isSendEmail;
					printOption.isMes = true;
					printOption.countPrint = printState.countPrint;
					printOption.isPrintA4 = printState.isPrintA4;
					printOption.isExportPDF = printState.isExportPDF;
					printOption.specialGUID = printState.specialGUID;
					printOption.isSpecialPrinting = printState.isSpecialPrinting;
					printOption.templates = printState.templates;
					printOption.isThread = true;
					if (printOption.isSendEmail)
					{
						printOption.emailTo1 = this.getEmailCust1();
					}
					// Returning here skips the save path below.
					ArbPluginPrinter.printPosBondNew(this, this.con, this.qry.GuidValue, printOption);
					return;
				}
				// The print counter is raised before saving so the saved row records this print.
				// It is lowered again if the save fails.
				this.editPrinter.IncInteger();
				// The print and the reload run only when Save succeeds.
				if (this.qry.Save())
				{
					// The GUID is captured before printing so the same voucher can be reloaded
					// after printing.
					string guidValue = this.qry.GuidValue;
					ArbDBClass.PrinterResult printerBondDef2 = ArbPluginPrinter.getPrinterBondDef(this.con, printState.isLatin, printState.isPrintA4);
					ArbDBClass.PrintOption printOption2 = new ArbDBClass.PrintOption();
					printOption2.printerGUID = printerBondDef2.printerGUID;
					printOption2.printerName = printerBondDef2.printerName;
					printOption2.isPreview = printState.isPreview;
					printOption2.isLatin = printState.isLatin;
					printOption2.isSendEmail = printState.isSendEmail;
					printOption2.isMes = true;
					printOption2.countPrint = printState.countPrint;
					printOption2.isPrintA4 = printState.isPrintA4;
					printOption2.templates = printState.templates;
					printOption2.isExportPDF = printState.isExportPDF;
					printOption2.specialGUID = printState.specialGUID;
					printOption2.isSpecialPrinting = printState.isSpecialPrinting;
					printOption2.isThread = true;
					if (printOption2.isSendEmail)
					{
						printOption2.emailTo1 = this.getEmailCust1();
					}
					ArbPluginPrinter.printPosBondNew(this, this.con, this.qry.GuidValue, printOption2);
					// The voucher stays on screen after a preview, or when the "new after print"
					// setting is off. Otherwise the form is cleared for the next entry.
					if (printState.isPreview || !ArbDBSetting.isNewAfterPrint)
					{
						this.qry.getRowAuto(guidValue);
					}
					else
					{
						this.qry.clearRow();
					}
				}
				else
				{
					// A failed save undoes the counter increase, so Printer keeps its previous
					// value.
					this.editPrinter.DecInteger();
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("BelmeTix815", ex);
			}
		}

		/// <summary>
		/// Shows or hides optional fields using the switches set by ReloadSetting. When a field is
		/// hidden, its neighbour is widened to editAccount's width to fill the space.
		/// </summary>
		protected override void reloadLangAfter(ArbClass.LanguageType defType)
		{
			base.reloadLangAfter(defType);
			try
			{
				if (this.isShowEditor)
				{
					this.editEditor.Visible = true;
				}
				else
				{
					this.editNotes.Width = this.editAccount.Width;
					this.editEditor.Visible = false;
				}
				if (this.isFieldVATValue || this.isFieldVATRate)
				{
					this.editVATValue.Visible = true;
					this.editVATRate.Visible = true;
				}
				else
				{
					this.editAmount.Width = this.editAccount.Width;
					this.editVATValue.Visible = false;
					this.editVATRate.Visible = false;
				}
				if (this.isShowNumberRegester)
				{
					this.editNumberRegester.Visible = true;
				}
				else
				{
					this.pickerDate.Width = this.editAccount.Width;
					this.editNumberRegester.Visible = false;
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("BelmeTix912", ex);
			}
		}

		/// <summary>
		/// Shows the main account's balance only when the plugin setting asks for it and no load is
		/// in progress.
		/// </summary>
		private void comboAccount_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
		{
			if (ArbPluginSetting.isShowBalanceMainAccount && this.isEnableBalanceReload())
			{
				// Passes the all-zero GUID as the currency and the account's display name as
				// notes.
				this.getBalance(this.editAccount.GuidValue, "00000000-0000-0000-0000-000000000000", this.editAccount.getNameValue());
			}
		}

		/// <summary>
		/// Unlike the main account, the contra account's balance is shown without checking a plugin
		/// setting.
		/// </summary>
		private void editAccFace_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
		{
			try
			{
				if (this.isEnableBalanceReload())
				{
					this.getBalance(this.editAccFace.GuidValue, "00000000-0000-0000-0000-000000000000", this.editAccFace.getNameValue());
				}
				// Tax lookup and total recalculation are skipped while qry loads a row, so the
				// stored VAT and total values stay as saved.
				if (!this.qry.IsRunGetRow)
				{
					// The contra account's Hold value is its TaxGUID (FieldHold). The matching tax
					// rate fills VATRate, which in turn triggers reloadTotal.
					if (this.isCalVAT)
					{
						int num = 0;
						this.editVATRate.setPrice(this.getVATRateAcc(rowDB.Hold, ref num));
					}
					this.reloadTotal();
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("BelmeTix932", ex);
			}
		}

		/// <summary>
		/// Returns the Price of the tax, negated when Type is 0, so a price of 5 gives -5. An empty
		/// or all-zero GUID, or no matching row, gives 0 and leaves taxType unchanged.
		/// </summary>
		public double getVATRateAcc(string taxGUID, ref int taxType)
		{
			double result;
			if (taxGUID.Equals("") || taxGUID.Equals("00000000-0000-0000-0000-000000000000"))
			{
				result = 0.0;
			}
			else
			{
				string qryText = " select GUID, Price, Type from Taxes where GUID = " + ArbDBConvert.quotedGuid(taxGUID);
				ArbDbCursor ArbDbCursor = base.conSync().rawQuery(qryText);
				ArbDbCursor.moveToFirst();
				if (!ArbDbCursor.isAfterLast())
				{
					taxType = ArbDbCursor.getInt("Type");
					double num = ArbDbCursor.getDouble("Price");
					if (taxType == 0)
					{
						// For example, a tax with Type 0 and Price 5 returns -5. A negative rate
						// then passes through getCalcVAT in reloadTotal.
						num *= -1.0;
					}
					result = num;
				}
				else
				{
					result = 0.0;
				}
			}
			return result;
		}

		public void getBalance(string accGUID, string currencyGUID, string notes)
		{
			try
			{
				if (ArbDBUser.isView("show_account_balances"))
				{
					// Remembers which account is being shown. Without the view permission the
					// balance label is hidden instead.
					this.guidAccHold = accGUID;
					// Fetches the account information for this account, the given currency and the
					// current voucher, and shows only its BalanceText.
					string b = ArbPluginAccounts.funGetAccountInfo(this, this.con, this.guidAccHold, currencyGUID, qry.GuidValue, "00000000-0000-0000-0000-000000000000", true).BalanceText;
					this.textBalance.setText(b);
				}
				else
				{
					this.textBalance.setVisible(false);
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("BelmeTix913", ex);
			}
		}

		private void editAmount_TextChanged(object sender, EventArgs e)
		{
			this.reloadTotal();
		}

		/// <summary>
		/// Total = amount + VAT value, and only a positive VAT value is added. A non-zero rate
		/// recalculates the VAT value first, so amount 100 with a VAT value of 15 gives 115.
		/// Nothing is recalculated while a row is loading, so stored values stay unchanged.
		/// </summary>
		private void reloadTotal()
		{
			if (!qry.IsRunGetRow)
			{
				try
				{
					double num = this.editAmount.getDouble();
					double value = this.editVATRate.getDouble();
					double num2 = this.editVATValue.getDouble();
					// A rate of 0 keeps the VAT value already in the field, so a value typed by
					// hand is kept.
					if (value != 0.0)
					{
						num2 = ArbPluginGlobal.getCalcVAT(this, num, value);
						this.editVATValue.setPrice(num2);
					}
					// A negative VAT value is not subtracted. Amount 100 with a VAT value of -5
					// gives a total of 100.
					if (num2 > 0.0)
					{
						num += num2;
					}
					this.editTotalFinal.setPrice(num);
				}
				catch (Exception ex)
				{
					ArbGlobal.addError("BelmeTix913", ex);
				}
			}
		}

		/// <summary>
		/// Refreshes the plugin's balances only when the close goes ahead.
		/// </summary>
		private void FormPosBonds_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!e.Cancel)
			{
				ArbPluginGlobal.reloadBalance();
			}
		}

		/// <summary>
		/// Any change to the rate, whether typed or set by the contra account handler, recalculates
		/// the VAT value and the total.
		/// </summary>
		private void editVATRateItems_TextChanged(object sender, EventArgs e)
		{
			this.reloadTotal();
		}

		private void editVATValueItems_OnChangeTextLeave(object sender, EventArgs e, string textBefore, string textAfter)
		{
			if (!this.qry.IsRunGetRow)
			{
				// Entering a VAT value by hand clears the rate. Otherwise reloadTotal would
				// recalculate and overwrite the typed value.
				if (this.editVATValue.getDouble() != 0.0)
				{
					this.editVATRate.setPrice(0.0);
				}
				this.reloadTotal();
			}
		}

		/// <summary>
		/// After a successful insert or edit, and when the alert setting is on, checks the saved
		/// voucher's account balances. Deletes are skipped.
		/// </summary>
		private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
		{
			if (qryRow.EventQty != EventQty.Delete && ArbPluginSetting.isShowAlertAccPos)
			{
				ArbPluginAccounts.chackAcountBalances(this, this.con, "00000000-0000-0000-0000-000000000000", "00000000-0000-0000-0000-000000000000", qryRow.GUID);
			}
		}

		/// <summary>
		/// A non-final delete moves the voucher to the recycle bin through the stored procedure,
		/// passing the current user. The quick balances are then refreshed.
		/// </summary>
		private void qry_OnEventDeleteNotFinal(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
		{
			// Arguments in order: the voucher GUID, the current user's GUID and the integer 1.
			string sql = string.Concat(new string[]
			{
				"execute proSendBondPosRecycleBin ",
				ArbDBConvert.quotedGuid(qryRow.GUID),
				",",
				ArbDBConvert.quotedGuid(ArbDBUser.GuidValue),
				",",
				ArbDBConvert.quotedInt32(1)
			});
			this.con.execSQL(sql);
			// Refreshes the quick balances so the moved voucher no longer counts in them.
			new ArbPluginRefreshDatabase().updateQuickBalance(con, true, false, false);
		}

		/// <summary>
		/// Runs when qry loads a row or clears the form. It sets the time for an empty row and the
		/// number shown in the header.
		/// </summary>
		private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
		{
			// An empty row (all-zero GUID) takes the qry's modified date as its time.
			if (qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"))
			{
				this.pickerDateTime.setValue(this.qry.ModifiedDate);
			}
			// A new voucher has no number yet, so the header shows the next number that would be
			// assigned.
			if (this.editNumber.getText() == "")
			{
				this.editNumberTop.setText(this.getNewNumber().ToString());
				return;
			}
			this.editNumberTop.setText(this.editNumber.getText());
		}

		/// <summary>
		/// Next number = highest Number within the browse filter + 1, so a highest number of 41
		/// gives 42. Because the filter leaves out exported and recycled rows, this can differ from
		/// the number actually assigned.
		/// </summary>
		public int getNewNumber()
		{
			// The maximum is taken over qry.TableName with qry.Where, so it counts only this
			// type's visible vouchers.
			return this.con.getValueMaxE(this.qry.TableName, "Number", this.qry.Where) + 1;
		}

		/// <summary>
		/// Each reload-size event from the base form calls resizeGrid.
		/// </summary>
		private void FormPosBonds_OnReloadSize(object sender, EventArgs e)
		{
			this.resizeGrid();
		}

		/// <summary>
		/// Does nothing here. A subclass can override it to resize its own grid whenever the form
		/// raises OnReloadSize.
		/// </summary>
		public virtual void resizeGrid()
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the components container created in InitializeComponent before the base
			// form disposes its own resources.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPosBonds));
			this.butSave = new SolveRix.ArbButton();
			this.butPrint = new QuasaLin.ArbDBButtonPrint();
			this.editAccount = new DorleVel.AccountsEdit();
			this.textPatterns = new QuasaLin.ArbDBTextBox();
			this.editAccFace = new DorleVel.AccountsEdit();
			this.editAmount = new QuasaLin.ArbDBTextBox();
			this.textAmount2 = new QuasaLin.ArbDBTextBox();
			this.checkIsExport = new QuasaLin.ArbDBCheckBox();
			this.editExportGUID = new QuasaLin.ArbDBTextBox();
			this.editEditor = new DorleVel.UsersEdit();
			this.editVATValue = new QuasaLin.ArbDBTextBox();
			this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
			this.editNotes = new QuasaLin.ArbDBTextBox();
			this.textBalance = new SolveRix.ArbLabel();
			this.editTotalFinal = new QuasaLin.ArbDBTextBox();
			this.editVATRate = new QuasaLin.ArbDBTextBox();
			this.editNumberRegester = new QuasaLin.ArbDBTextBox();
			this.editPrinter = new QuasaLin.ArbDBTextBox();
			this.pickerDateTime = new QuasaLin.ArbDBDateTimePicker();
			this.editNumberTop = new QuasaLin.ArbDBTextBox();
			this.panelCenter.SuspendLayout();
			this.panelGrid.SuspendLayout();
			this.panelRight2.SuspendLayout();
			this.panelBottom.SuspendLayout();
			this.panelBottomRight.SuspendLayout();
			this.panelTop.SuspendLayout();
			this.panelTopLeftMain333.SuspendLayout();
			this.panelTopLeftMain222.SuspendLayout();
			this.panelBondTitle.SuspendLayout();
			this.panelBottomLeft.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonAdd
			// 
			this.buttonAdd.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.buttonAdd.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.buttonAdd.ForeColor = System.Drawing.Color.Black;
			// 
			// buttonDelete
			// 
			this.buttonDelete.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.buttonDelete.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.buttonDelete.ForeColor = System.Drawing.Color.Black;
			// 
			// buttonFirst
			// 
			this.buttonFirst.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.buttonFirst.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.buttonFirst.ForeColor = System.Drawing.Color.Black;
			// 
			// buttonGrid
			// 
			this.buttonGrid.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.buttonGrid.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.buttonGrid.ForeColor = System.Drawing.Color.Black;
			// 
			// buttonLast
			// 
			this.buttonLast.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.buttonLast.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.buttonLast.ForeColor = System.Drawing.Color.Black;
			// 
			// buttonModified
			// 
			this.buttonModified.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.buttonModified.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.buttonModified.ForeColor = System.Drawing.Color.Black;
			// 
			// buttonNew
			// 
			this.buttonNew.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.buttonNew.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.buttonNew.ForeColor = System.Drawing.Color.Black;
			// 
			// buttonNext
			// 
			this.buttonNext.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.buttonNext.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.buttonNext.ForeColor = System.Drawing.Color.Black;
			// 
			// panelCenter
			// 
			this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelCenter.Size = new System.Drawing.Size(502, 261);
			// 
			// panelGrid
			// 
			this.panelGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelGrid.Size = new System.Drawing.Size(502, 261);
			// 
			// panelRight2
			// 
			this.panelRight2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelRight2.Size = new System.Drawing.Size(502, 261);
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 310);
			this.panelBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelBottom.Size = new System.Drawing.Size(502, 50);
			// 
			// panelBottomRight
			// 
			this.panelBottomRight.Controls.Add(this.editTotalFinal);
			this.panelBottomRight.Location = new System.Drawing.Point(347, 0);
			this.panelBottomRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelBottomRight.Size = new System.Drawing.Size(155, 50);
			// 
			// panelTop
			// 
			this.panelTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelTop.Size = new System.Drawing.Size(502, 49);
			// 
			// editNumber
			// 
			this.editNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			// 
			// buttonPrior
			// 
			this.buttonPrior.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.buttonPrior.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.buttonPrior.ForeColor = System.Drawing.Color.Black;
			// 
			// panelTopLeftMain222
			// 
			this.panelTopLeftMain222.Controls.Add(this.checkIsExport);
			this.panelTopLeftMain222.Controls.Add(this.editPrinter);
			this.panelTopLeftMain222.Controls.Add(this.editExportGUID);
			this.panelTopLeftMain222.Location = new System.Drawing.Point(213, 0);
			this.panelTopLeftMain222.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelTopLeftMain222.Controls.SetChildIndex(this.buttonFirst, 0);
			this.panelTopLeftMain222.Controls.SetChildIndex(this.editNumber, 0);
			this.panelTopLeftMain222.Controls.SetChildIndex(this.buttonLast, 0);
			this.panelTopLeftMain222.Controls.SetChildIndex(this.buttonNext, 0);
			this.panelTopLeftMain222.Controls.SetChildIndex(this.buttonPrior, 0);
			this.panelTopLeftMain222.Controls.SetChildIndex(this.buttonGrid, 0);
			this.panelTopLeftMain222.Controls.SetChildIndex(this.editExportGUID, 0);
			this.panelTopLeftMain222.Controls.SetChildIndex(this.buttonSecurity, 0);
			this.panelTopLeftMain222.Controls.SetChildIndex(this.editPrinter, 0);
			this.panelTopLeftMain222.Controls.SetChildIndex(this.checkIsExport, 0);
			// 
			// panelBondTitle
			// 
			this.panelBondTitle.Controls.Add(this.editNumberRegester);
			this.panelBondTitle.Controls.Add(this.pickerDate);
			this.panelBondTitle.Controls.Add(this.editVATRate);
			this.panelBondTitle.Controls.Add(this.editVATValue);
			this.panelBondTitle.Controls.Add(this.editEditor);
			this.panelBondTitle.Controls.Add(this.editNotes);
			this.panelBondTitle.Controls.Add(this.editAmount);
			this.panelBondTitle.Controls.Add(this.editAccFace);
			this.panelBondTitle.Controls.Add(this.editAccount);
			this.panelBondTitle.Controls.Add(this.pickerDateTime);
			this.panelBondTitle.Controls.Add(this.editNumberTop);
			this.panelBondTitle.Controls.Add(this.textBalance);
			this.panelBondTitle.Controls.Add(this.textAmount2);
			this.panelBondTitle.Controls.Add(this.textPatterns);
			this.panelBondTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelBondTitle.Size = new System.Drawing.Size(499, 261);
			// 
			// panelBottomLeft
			// 
			this.panelBottomLeft.Controls.Add(this.butSave);
			this.panelBottomLeft.Controls.Add(this.butPrint);
			this.panelBottomLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelBottomLeft.Size = new System.Drawing.Size(189, 50);
			// 
			// editDeviceSave
			// 
			this.editDeviceSave.Location = new System.Drawing.Point(-3295, 14);
			this.editDeviceSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.editDeviceSave.Qry = this.qry;
			// 
			// qry
			// 
			this.qry.ButtonPrint = this.butPrint;
			this.qry.ButtonSave = this.butSave;
			this.qry.CodeTitle = "Number";
			this.qry.FieldDate = "Date";
			this.qry.FieldLatinName = "LatinName";
			this.qry.FieldName = "Name";
			this.qry.FieldNotes = "Notes";
			this.qry.FieldSearchTotal = "Total2";
			this.qry.IsCheckModifiedUser = true;
			this.qry.IsFieldOffline = true;
			this.qry.IsMoveOffline = true;
			this.qry.IsOpen = true;
			this.qry.TableName = "PosBonds";
			this.qry.ViewSearch = "viewSearchPosBonds";
			this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
			this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
			this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
			this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
			this.qry.OnEventDeleteNotFinal += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventDeleteNotFinal);
			// 
			// butSave
			// 
			this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
			this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
			this.butSave.Image = ((System.Drawing.Image)(resources.GetObject("butSave.Image")));
			this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butSave.Location = new System.Drawing.Point(102, 11);
			this.butSave.Name = "butSave";
			this.butSave.Size = new System.Drawing.Size(75, 30);
			this.butSave.TabIndex = 135;
			this.butSave.Text = "Save";
			this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.butSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
			this.butSave.UseVisualStyleBackColor = true;
			// 
			// butPrint
			// 
			this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
			this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
			this.butPrint.FileName = "BondPos";
			this.butPrint.FormParent = this;
			this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
			this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butPrint.IsMenuEmail = true;
			this.butPrint.IsPosPrice = true;
			this.butPrint.IsPosPrinting = true;
			this.butPrint.Items = "BondPos\r\nBondPos_ar\r\nDeficitSurplus\r\nDeficitSurplus_ar\r\nBondPos_a4\r\nBondPos_ar_a4\r\nDeficitS" +
    "urplus_a4\r\nDeficitSurplus_ar_a4\r\n";
			this.butPrint.Location = new System.Drawing.Point(14, 11);
			this.butPrint.Name = "butPrint";
			this.butPrint.Qry = this.qry;
			this.butPrint.Size = new System.Drawing.Size(75, 30);
			this.butPrint.TabIndex = 134;
			this.butPrint.Text = "Print";
			this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
			this.butPrint.UseVisualStyleBackColor = true;
			this.butPrint.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
			// 
			// editAccount
			// 
			this.editAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editAccount.FieldCode = "Code";
			this.editAccount.FieldData = "AccountGUID";
			this.editAccount.FieldGUID = "GUID";
			this.editAccount.FieldLatinName = "LatinName";
			this.editAccount.FieldName = "Name";
			this.editAccount.FieldNumber = "Number";
			this.editAccount.IsEnableNull = false;
			this.editAccount.IsLabel = true;
			this.editAccount.IsMenuAcc = true;
			this.editAccount.Location = new System.Drawing.Point(27, 30);
			this.editAccount.Name = "editAccount";
			this.editAccount.Qry = this.qry;
			this.editAccount.Size = new System.Drawing.Size(446, 20);
			this.editAccount.TabIndex = 0;
			this.editAccount.TableName = "Accounts";
			this.editAccount.TitleLabel = "Account";
			this.editAccount.Where = " IsView = 1 ";
			this.editAccount.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.comboAccount_OnSelectedIndexChanged);
			// 
			// textPatterns
			// 
			this.textPatterns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textPatterns.FieldData = "BondsPatternsGUID";
			this.textPatterns.Location = new System.Drawing.Point(252, -2);
			this.textPatterns.Name = "textPatterns";
			this.textPatterns.Qry = this.qry;
			this.textPatterns.Size = new System.Drawing.Size(23, 20);
			this.textPatterns.TabIndex = 105;
			this.textPatterns.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
			this.textPatterns.Visible = false;
			// 
			// editAccFace
			// 
			this.editAccFace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editAccFace.FieldCode = "Code";
			this.editAccFace.FieldData = "ContraAccGUID";
			this.editAccFace.FieldGUID = "GUID";
			this.editAccFace.FieldHold = "TaxGUID";
			this.editAccFace.FieldLatinName = "LatinName";
			this.editAccFace.FieldName = "Name";
			this.editAccFace.FieldNumber = "Number";
			this.editAccFace.IsEnableNull = false;
			this.editAccFace.IsLabel = true;
			this.editAccFace.IsMenuAcc = true;
			this.editAccFace.Location = new System.Drawing.Point(27, 76);
			this.editAccFace.Name = "editAccFace";
			this.editAccFace.Qry = this.qry;
			this.editAccFace.Size = new System.Drawing.Size(210, 20);
			this.editAccFace.TabIndex = 1;
			this.editAccFace.TableName = "Accounts";
			this.editAccFace.TitleLabel = "Account";
			this.editAccFace.Where = " IsView = 1 ";
			this.editAccFace.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editAccFace_OnSelectedIndexChanged);
			// 
			// editAmount
			// 
			this.editAmount.FieldData = "Debit";
			this.editAmount.IsLabel = true;
			this.editAmount.Location = new System.Drawing.Point(27, 123);
			this.editAmount.Name = "editAmount";
			this.editAmount.Qry = this.qry;
			this.editAmount.Size = new System.Drawing.Size(210, 20);
			this.editAmount.TabIndex = 2;
			this.editAmount.Text = "0";
			this.editAmount.TitleLabel = "Amount";
			this.editAmount.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			this.editAmount.TextChanged += new System.EventHandler(this.editAmount_TextChanged);
			// 
			// textAmount2
			// 
			this.textAmount2.FieldData = "Credit";
			this.textAmount2.Location = new System.Drawing.Point(538, 174);
			this.textAmount2.Name = "textAmount2";
			this.textAmount2.Qry = this.qry;
			this.textAmount2.Size = new System.Drawing.Size(25, 20);
			this.textAmount2.TabIndex = 110;
			this.textAmount2.Text = "0";
			this.textAmount2.TitleLabel = "Order";
			this.textAmount2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			this.textAmount2.Visible = false;
			// 
			// checkIsExport
			// 
			this.checkIsExport.FieldData = "IsExport";
			this.checkIsExport.Location = new System.Drawing.Point(22, 29);
			this.checkIsExport.Name = "checkIsExport";
			this.checkIsExport.Qry = this.qry;
			this.checkIsExport.Size = new System.Drawing.Size(73, 17);
			this.checkIsExport.TabIndex = 128;
			this.checkIsExport.Text = "IsExport";
			this.checkIsExport.UseVisualStyleBackColor = true;
			this.checkIsExport.Visible = false;
			// 
			// editExportGUID
			// 
			this.editExportGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
			this.editExportGUID.FieldData = "ExportGUID";
			this.editExportGUID.Location = new System.Drawing.Point(-6, 20);
			this.editExportGUID.Name = "editExportGUID";
			this.editExportGUID.Qry = this.qry;
			this.editExportGUID.Size = new System.Drawing.Size(33, 20);
			this.editExportGUID.TabIndex = 129;
			this.editExportGUID.Text = "00000000-0000-0000-0000-000000000000";
			this.editExportGUID.TitleLabel = "الترتيب";
			this.editExportGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
			this.editExportGUID.Visible = false;
			// 
			// editEditor
			// 
			this.editEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editEditor.FieldCode = "Code";
			this.editEditor.FieldData = "EditorGUID";
			this.editEditor.FieldGUID = "GUID";
			this.editEditor.FieldLatinName = "LatinName";
			this.editEditor.FieldName = "Name";
			this.editEditor.FieldNumber = "Number";
			this.editEditor.IsLabel = true;
			this.editEditor.IsMenuGeneral = true;
			this.editEditor.IsShowCode = false;
			this.editEditor.Location = new System.Drawing.Point(263, 213);
			this.editEditor.Name = "editEditor";
			this.editEditor.Qry = this.qry;
			this.editEditor.Size = new System.Drawing.Size(210, 20);
			this.editEditor.TabIndex = 6;
			this.editEditor.TableName = "Users";
			this.editEditor.TitleLabel = "Distributor";
			// 
			// editVATValue
			// 
			this.editVATValue.FieldData = "VAT";
			this.editVATValue.IsLabel = true;
			this.editVATValue.Location = new System.Drawing.Point(263, 123);
			this.editVATValue.Name = "editVATValue";
			this.editVATValue.Qry = this.qry;
			this.editVATValue.Size = new System.Drawing.Size(100, 20);
			this.editVATValue.TabIndex = 3;
			this.editVATValue.Text = "0";
			this.editVATValue.TitleLabel = "VAT value";
			this.editVATValue.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			this.editVATValue.OnChangeTextLeave += new SolveRix.ArbClass.EventChangeText(this.editVATValueItems_OnChangeTextLeave);
			// 
			// pickerDate
			// 
			this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
			this.pickerDate.ColorLeave = System.Drawing.Color.White;
			this.pickerDate.CustomFormat = "yyyy-MM-dd";
			this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerDate.FieldData = "Date";
			this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.pickerDate.IsLabel = true;
			this.pickerDate.IsPeriodFiscalYear = true;
			this.pickerDate.Location = new System.Drawing.Point(27, 168);
			this.pickerDate.Name = "pickerDate";
			this.pickerDate.Qry = this.qry;
			this.pickerDate.Size = new System.Drawing.Size(210, 20);
			this.pickerDate.TabIndex = 4;
			this.pickerDate.TitleLabel = "Date";
			// 
			// editNotes
			// 
			this.editNotes.FieldData = "Notes";
			this.editNotes.IsLabel = true;
			this.editNotes.Location = new System.Drawing.Point(27, 213);
			this.editNotes.Name = "editNotes";
			this.editNotes.Qry = this.qry;
			this.editNotes.Size = new System.Drawing.Size(210, 20);
			this.editNotes.TabIndex = 5;
			this.editNotes.TitleLabel = "Notes";
			// 
			// textBalance
			// 
			this.textBalance.Dock = System.Windows.Forms.DockStyle.Top;
			this.textBalance.Location = new System.Drawing.Point(0, 0);
			this.textBalance.Name = "textBalance";
			this.textBalance.Size = new System.Drawing.Size(499, 13);
			this.textBalance.TabIndex = 215;
			this.textBalance.Text = "Balance";
			this.textBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// editTotalFinal
			// 
			this.editTotalFinal.FieldData = "TotalNet";
			this.editTotalFinal.IsLabel = true;
			this.editTotalFinal.IsValueHide = true;
			this.editTotalFinal.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.editTotalFinal.Location = new System.Drawing.Point(12, 21);
			this.editTotalFinal.Name = "editTotalFinal";
			this.editTotalFinal.ReadOnly = true;
			this.editTotalFinal.Size = new System.Drawing.Size(131, 20);
			this.editTotalFinal.TabIndex = 4008;
			this.editTotalFinal.Text = "0";
			this.editTotalFinal.TitleLabel = "Total final";
			this.editTotalFinal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
			// 
			// editVATRate
			// 
			this.editVATRate.FieldData = "VATCelsius";
			this.editVATRate.IsLabel = true;
			this.editVATRate.Location = new System.Drawing.Point(373, 123);
			this.editVATRate.Name = "editVATRate";
			this.editVATRate.Qry = this.qry;
			this.editVATRate.Size = new System.Drawing.Size(100, 20);
			this.editVATRate.TabIndex = 216;
			this.editVATRate.Text = "0";
			this.editVATRate.TitleLabel = "VAT rate";
			this.editVATRate.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			this.editVATRate.TextChanged += new System.EventHandler(this.editVATRateItems_TextChanged);
			// 
			// editNumberRegester
			// 
			this.editNumberRegester.FieldData = "NumberRegester";
			this.editNumberRegester.IsLabel = true;
			this.editNumberRegester.Location = new System.Drawing.Point(263, 168);
			this.editNumberRegester.Name = "editNumberRegester";
			this.editNumberRegester.Qry = this.qry;
			this.editNumberRegester.Size = new System.Drawing.Size(210, 20);
			this.editNumberRegester.TabIndex = 217;
			this.editNumberRegester.TitleLabel = "Reference number";
			// 
			// editPrinter
			// 
			this.editPrinter.DefaultValue = "0";
			this.editPrinter.FieldData = "Printer";
			this.editPrinter.Location = new System.Drawing.Point(22, 15);
			this.editPrinter.Name = "editPrinter";
			this.editPrinter.Qry = this.qry;
			this.editPrinter.Size = new System.Drawing.Size(33, 20);
			this.editPrinter.TabIndex = 4016;
			this.editPrinter.Text = "0";
			this.editPrinter.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
			this.editPrinter.Visible = false;
			// 
			// pickerDateTime
			// 
			this.pickerDateTime.ColorEnter = System.Drawing.Color.Azure;
			this.pickerDateTime.ColorLeave = System.Drawing.Color.White;
			this.pickerDateTime.DefaultValue = new System.DateTime(2020, 7, 6, 11, 10, 32, 516);
			this.pickerDateTime.Enabled = false;
			this.pickerDateTime.FieldData = "DateTime";
			this.pickerDateTime.ForeColor = System.Drawing.Color.DarkBlue;
			this.pickerDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.pickerDateTime.IsLabel = true;
			this.pickerDateTime.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.pickerDateTime.Location = new System.Drawing.Point(263, 76);
			this.pickerDateTime.Name = "pickerDateTime";
			this.pickerDateTime.Qry = this.qry;
			this.pickerDateTime.Size = new System.Drawing.Size(100, 20);
			this.pickerDateTime.TabIndex = 4011;
			this.pickerDateTime.TitleLabel = "Time.Bond";
			this.pickerDateTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// editNumberTop
			// 
			this.editNumberTop.Enabled = false;
			this.editNumberTop.FieldData = "Total";
			this.editNumberTop.ForeColor = System.Drawing.Color.DarkBlue;
			this.editNumberTop.IsLabel = true;
			this.editNumberTop.IsValueHide = true;
			this.editNumberTop.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.editNumberTop.Location = new System.Drawing.Point(373, 76);
			this.editNumberTop.Name = "editNumberTop";
			this.editNumberTop.ReadOnly = true;
			this.editNumberTop.Size = new System.Drawing.Size(100, 20);
			this.editNumberTop.TabIndex = 4010;
			this.editNumberTop.Text = "0";
			this.editNumberTop.TitleLabel = "No.Bond";
			this.editNumberTop.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
			// 
			// FormPosBonds
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(502, 360);
			this.Margin = new System.Windows.Forms.Padding(3, 26, 3, 26);
			this.MaximizeBox = false;
			this.Name = "FormPosBonds";
			this.RegVersion = 2;
			this.Text = "Smart Bonds";
			this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormPosBonds_OnReloadSize);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPosBonds_FormClosing);
			this.Shown += new System.EventHandler(this.FormEntryBonds_Shown);
			this.panelCenter.ResumeLayout(false);
			this.panelGrid.ResumeLayout(false);
			this.panelRight2.ResumeLayout(false);
			this.panelBottom.ResumeLayout(false);
			this.panelBottomRight.ResumeLayout(false);
			this.panelBottomRight.PerformLayout();
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.panelTopLeftMain333.ResumeLayout(false);
			this.panelTopLeftMain222.ResumeLayout(false);
			this.panelTopLeftMain222.PerformLayout();
			this.panelBondTitle.ResumeLayout(false);
			this.panelBondTitle.PerformLayout();
			this.panelBottomLeft.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
