/*
 * Drives an employee card bound through qry to the Employees table and keeps each employee linked
 * to a row in Accounts. loadForm fills the lookup pickers and the gender and family status lists,
 * then opens the query. After that the query events do the work: OnEventGetRow sets branch mode
 * for each row, OnEventBeforeCheckFields validates deletes and saves, OnEventAfterTransaction
 * creates or renames the linked account, and OnEventCopyForm forces branch mode on copies. The
 * branch check box decides whether editParent or editAccount is editable. The chosen parent is
 * held in ArbPluginSetting.parentEmployeeDef and also written through ArbDBSetting, so it acts as
 * the shared default parent for the next new card.
 */
namespace ElreVik
{
    using QuasaLin;
    using DorleVel;
    using SolveRix;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Inherits qry, con, editName, editLatinName, editCode and panelCardInput from
    /// ArbPluginFormCard, since this class uses them without declaring them; only the tab pages and
    /// their controls are declared here.
    /// </summary>
    public class frmCardEmployees : ArbPluginFormCard
    {
        public ArbDBComboBox arbDBComboBox1;
        /// <summary>
        /// Branch mode switch. When checked, saving creates a new account under editParent. When
        /// unchecked, editAccount names an existing account, which is renamed to match the card on
        /// save.
        /// </summary>
        public ArbDBCheckBox checkParent;
        /// <summary>
        /// Bound to AccountGUID. In branch mode the after-transaction handler writes the newly
        /// created account's GUID here.
        /// </summary>
        private AccountsEdit editAccount;
        /// <summary>
        /// Lists only Accounts rows with IsView = 1. Every selection is also stored as the shared
        /// default parent.
        /// </summary>
        private AccountsEdit editParent;
        private ArbDBTextBox textColor2;
        private SalarySystemEdit editSalarySystem;
        private CostCenterEdit editCostCenter;
        private TabControl tabControMain;
        private ArbTabPage tabPersonalInformation;
        private ArbTabPage tabAccount;
        private ArbDBTextBox editMobile;
        private ArbDBTextBox editFatherName;
        private ArbDBTextBox editMotherName;
        private ArbDBDateTimePicker pickerBirthday;
        private ArbDBTextBox editDriver;
        private ArbDBTextBox editBloodCode;
        private ArbDBTextBox editPhone;
        private ArbDBTextBox editAddress;
        private ArbDBTextBox editEmail;
        public ArbDBComboBox editGender;
        public ArbDBComboBox editFamilyStatus;
        private ArbDBTextBox editBarcode;
        private ArbTabPage tabEducation;
        public ArbDBTextBox textExpertise;
        public ArbDBTextBox textEducation;
        private ArbDBTextBox editReligion;
        private ArbDBTextBox editNationality;
        private ArbDBPictureBox pictureCard;
        private ArbLabel textImage;
        private ArbDBPictureBox pictureDocument02;
        private ArbLabel textDocument02;
        private ArbDBPictureBox pictureDocument01;
        private ArbLabel textDocument01;
        private ArbDBPictureBox pictureDocument00;
        private ArbLabel textDocument00;
        private ArbTabPage tabSalary;
        private ArbDBTextBox editSalary;
        private ArbDBDateTimePicker pickerDateResidence;
        private ArbDBDateTimePicker pickerDatePassportExpiration;
        public HrPartsEdit editParts;
        public JobsEdit editJobs;
        private ArbDBDateTimePicker pickerDateEnd;
        private ArbDBDateTimePicker pickerDateStart;
        private ArbDBDateTimePicker pickerDateRegister;
        public ShiftsEdit editShifts;
        private ArbDBTextBox arbDBTextBox1;
        private ArbDBTextBox arbDBTextBox2;
        private ArbDBTextBox editProfessionSalary;
        private ArbDBTextBox editMainSalary;
        private ArbDBTextBox editOvertimeSalary;
        private ArbDBTextBox editBasicSalary;
        private ArbDBTextBox editMonthlyWorkHours;
        private ArbDBTextBox editOvertimeHourFare;
        private ArbDBTextBox editDailyWorkHours;
        private ArbDBTextBox editLateHourDisc;
        private ArbDBTextBox editFingerprintCode;
        public DaysBox editDayHoliday1;
        public DaysBox editDayHoliday2;
        /// <summary>
        /// Starts disabled in the designer, and only the variable-holiday check box handler turns
        /// it on.
        /// </summary>
        private ArbDBTextBox editHolidayMonth;
        public ArbDBCheckBox checkIsHolidayVariable;
        private ArbGroupBox groupBox1;
        private ArbDBTextBox editAbsenceDayDisc;
        private System.ComponentModel.IContainer components = null;

        public frmCardEmployees()
        {
            // Builds every control and wires the qry and form event handlers, so they all exist
            // before loadForm runs.
            this.InitializeComponent();
        }

        protected override void loadForm()
        {
            // Base set-up runs before any of the lookups below read through con.
            base.loadForm();
            try
            {
                // Each lookup is loaded from con before openQry, so the stored GUIDs of the first
                // row have lists to match against.
                this.editParent.executeParent(this.con);
                this.editAccount.execute(this.con);
                this.editSalarySystem.execute(this.con);
                this.pickerBirthday.DefaultNow();
                this.editCostCenter.execute(this.con);
                this.editJobs.execute(this.con);
                this.editParts.execute(this.con);
                this.editShifts.execute(this.con);
                this.editDayHoliday1.execute();
                this.editDayHoliday2.execute();
                // Sets the plain default first, so that the user's own cost center below can
                // replace it.
                this.editCostCenter.setDefaultGUID();
                // These calls replace the fixed DefaultValue set on the pickers in the designer,
                // so new cards start at the current date.
                this.pickerDateRegister.DefaultNow();
                this.pickerDateStart.DefaultNow();
                this.pickerDateEnd.DefaultNow();
                this.pickerDatePassportExpiration.DefaultNow();
                this.pickerDateResidence.DefaultNow();

                // A blank cost center is allowed only when the setting does not force one per
                // account.
                this.editCostCenter.IsEnableNull = !ArbPluginSetting.isForceCostCustAuto;
                // The user's own cost center, when set, replaces the default for new cards.
                if (!ArbDBUser.CostGUID.Equals(ArbDBGlobal.nullGUID))
                {
                    this.editCostCenter.DefaultGUID = ArbDBUser.CostGUID;
                }

                // Gender
                this.fullGender();
                // Both lists are filled before openQry, so stored numbers can map to items on the
                // first row shown.
                this.fullFamilyStatus();

                // Opens the card data; from here on, the qry handlers wired in InitializeComponent
                // drive the form.
                this.openQry("card_employees");

                // Cost center editing follows the main form's setting and is applied after the
                // first row is loaded.
                this.editCostCenter.Enabled = ArbGlobal.frmMain.isActiveCostCenter();
                
                // Account
                this.editAccount.GuidValue = "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C";
            }catch(Exception ex)
            {
                // Any failure skips the remaining set-up steps and is logged rather than thrown,
                // so the form can still open partly initialised.
                ArbGlobal.addError("ElreVik368", ex);
            }
        }

        /// <summary>
        /// The Number values 0 and 1 are what gets stored in Gender. Reordering or renumbering the
        /// items changes the meaning of existing rows.
        /// </summary>
        private void fullGender()
        {
            ArbDBClass.DBRow dBRow = new ArbDBClass.DBRow();
            dBRow.NameValue = this.getLang("Male");
            dBRow.NameShow = dBRow.NameValue;
            dBRow.Number = 0;
            this.editGender.Items.Add(dBRow);

            dBRow = new ArbDBClass.DBRow();
            dBRow.NameValue = this.getLang("Female");
            dBRow.NameShow = dBRow.NameValue;
            dBRow.Number = 1;
            this.editGender.Items.Add(dBRow);

            // New cards start at Number 0, the first item.
            this.editGender.DefaultValue = 0;
        }

        /// <summary>
        /// Numbers 0 to 3 are the stored FamilyStatus values and must keep their meaning. The
        /// default is 0.
        /// </summary>
        private void fullFamilyStatus()
        {
            ArbDBClass.DBRow dBRow = new ArbDBClass.DBRow();
            dBRow.NameValue = this.getLang("Single");
            dBRow.NameShow = dBRow.NameValue;
            dBRow.Number = 0;
            this.editFamilyStatus.Items.Add(dBRow);

            dBRow = new ArbDBClass.DBRow();
            dBRow.NameValue = this.getLang("Married");
            dBRow.NameShow = dBRow.NameValue;
            dBRow.Number = 1;
            this.editFamilyStatus.Items.Add(dBRow);

            dBRow = new ArbDBClass.DBRow();
            dBRow.NameValue = this.getLang("Absolute");
            dBRow.NameShow = dBRow.NameValue;
            dBRow.Number = 2;
            this.editFamilyStatus.Items.Add(dBRow);

            dBRow = new ArbDBClass.DBRow();
            dBRow.NameValue = this.getLang("Widower");
            dBRow.NameShow = dBRow.NameValue;
            dBRow.Number = 3;
            this.editFamilyStatus.Items.Add(dBRow);

            this.editFamilyStatus.DefaultValue = 0;
        }


        /// <summary>
        /// A new record, whose GUID is still the default, starts in branch mode with the stored
        /// default parent. An existing record switches branch mode off, so saving it renames its
        /// linked account instead of creating another one.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // nullGUID marks a row that has not been saved yet.
            if (qryRow.GUID == ArbDBGlobal.nullGUID)
            {
                this.checkParent.setChecked(true);
                this.editParent.GuidValue = this.getParentDef();
            }
            else
            {
                this.checkParent.setChecked(false);
                this.editParent.GuidValue = ArbDBGlobal.nullGUID;
            }
            // The branch check box and the two account pickers must be synchronised on every row
            // change, not just when the box is clicked.
            this.checkedParent();
        }

        /// <summary>
        /// Wired to checkParent.CheckedChanged, so the user's clicks and setChecked calls both pass
        /// through checkedParent.
        /// </summary>
        private void checkIsParent_CheckedChanged(object sender, EventArgs e)
        {
            this.checkedParent();
        }

        /// <summary>
        /// Parent and account are mutually exclusive. Only the one matching the branch check box is
        /// editable.
        /// </summary>
        private void checkedParent()
        {
            try
            {
                // Uses the control's setEnabled, the same call used for editHolidayMonth.
                this.editParent.setEnabled(this.checkParent.Checked);
                this.editAccount.setEnabled(!this.checkParent.Checked);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ElreVik368", ex);
            }
        }

        private void radioCustomer_CheckedChanged(object sender, EventArgs e)
        {
            this.changeTypeParent();
        }

        private void radioSupplier_CheckedChanged(object sender, EventArgs e)
        {
            this.changeTypeParent();
        }

        /// <summary>
        /// Resets the parent to the stored default, but only in branch mode. A direct account
        /// choice is left untouched.
        /// </summary>
        private void changeTypeParent()
        {
            try
            {
                if (this.checkParent.Checked)
                {
                    this.editParent.GuidValue = this.getParentDef();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ElreVik368", ex);
            }
        }

        /// <summary>
        /// Reads the shared in-memory default. setParentDef is the only method here that writes it.
        /// </summary>
        public string getParentDef()
        {
            return ArbPluginSetting.parentEmployeeDef;
        }

        /// <summary>
        /// The default GUID is never saved, so clearing the parent keeps the last real choice as
        /// the default for later cards.
        /// </summary>
        public void setParentDef(string guid)
        {
            try
            {
                // A null guid throws on Equals, and the exception ends up in addError without
                // changing the stored default.
                if (!guid.Equals(ArbDBGlobal.nullGUID))
                {
                    ArbPluginSetting.parentEmployeeDef = guid;
                    // Keeps the setting store in step with the in-memory value under the key
                    // parentEmployeeDef.
                    ArbDBSetting.setStr("parentEmployeeDef", ArbPluginSetting.parentEmployeeDef);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ElreVik368", ex);
            }
        }

        /// <summary>
        /// Whatever parent the user picks becomes the shared default for the next new cards.
        /// </summary>
        private void comboParent_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            this.setParentDef(rowDB.GuidValue);
        }

        private void radioCustomerSupplier_CheckedChanged(object sender, EventArgs e)
        {
            this.changeTypeParent();
        }

        /// <summary>
        /// A delete is refused while any Permanences row refers to this employee. For inserts and
        /// edits, the card needs either a parent to branch from or an existing account.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Deletes and saves are checked by different rules, and only one branch runs per
            // event.
            if (qryRow.EventQty == EventQty.Delete)
            {
                // Counts Permanences rows whose EmployeeGUID equals this card's GUID. For example,
                // a count of 2 refuses the delete, while 0 lets it go ahead.
                if (this.con.getCountE("Permanences", "EmployeeGUID = '" + qryRow.GUID + "'") > 0)
                {
                    this.showInfo("The card can not delete because it used");
                    uResult = false;
                }
            }
            else
            {
                // The save fails only when both pickers are empty. Either one being set passes,
                // even the picker that branch mode has disabled.
                if (this.editParent.getGUID().Equals(ArbDBGlobal.nullGUID)
                     && this.editAccount.getGUID().Equals(ArbDBGlobal.nullGUID))
                {
                    this.showWarning("Please make sure the account");
                    uResult = false;
                }
            }
        }

        /// <summary>
        /// Overwrites Name, LatinName and TypeBalance on the Accounts row with this GUID. Failures
        /// are logged under their own code and not rethrown, so the caller gets no signal.
        /// </summary>
        public void setAccountUpdate(string guid, string name, string latinName, int typeBalance)
        {
            try
            {
                // An empty Latin name falls back to the local name, so the account never gets a
                // blank LatinName.
                if (latinName.Equals(""))
                {
                    latinName = name;
                }
                // Each value goes through ArbDBConvert quoting before it is joined into the
                // statement. For example, name "Ali" with an empty Latin name writes "Ali" to both
                // columns.
                string sqlCom = " update Accounts set "
                    + "  Name = " + ArbDBConvert.quotedStr(name) + ""
                    + ", LatinName = " + ArbDBConvert.quotedStr(latinName) + ""
                    + ", TypeBalance = " + typeBalance.ToString() + ""
                    + " where GUID = " + ArbDBConvert.quotedGuid(guid);

                this.con.execute(sqlCom);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ElreVik349", ex);
            }
        }
        /// <summary>
        /// Runs after the employee row is saved. In branch mode a new ledger account named after
        /// the employee is created under the chosen parent and linked to the card. Otherwise the
        /// already linked account is renamed to match the card. Both paths pass 0 as the balance
        /// type.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (this.checkParent.Checked)
            {
                string parent = this.editParent.GuidValue;
                // With branch mode on but no parent chosen, no account is created, so the check
                // below fails the transaction.
                if (parent != ArbDBGlobal.nullGUID)
                {
                    // A fresh GUID is generated for every call, so saving the same card twice in
                    // branch mode creates two accounts.
                    string accGUID = ArbPluginAccounts.getAccountNew(this.con, parent, this.editName.Text.Trim(), this.editLatinName.Text.Trim(), 0, ArbDBGlobal.newGuid(), true);
                    // Storing the new GUID in the picker lets the account check and the cost
                    // center update below see it.
                    this.editAccount.GuidValue = accGUID;
                }
            }
            else
            {
                // Outside branch mode, the account picker holds the link, and the card's names are
                // pushed onto that account.
                string _guid = this.editAccount.GuidValue;
                // Names are trimmed first, so leading or trailing spaces on the card never reach
                // the account.
                this.setAccountUpdate(_guid, this.editName.getStr().Trim(), this.editLatinName.getStr().Trim(), 0);
            }

            // This runs after the create-or-update step, so it judges the final link. A card saved
            // without an account is rejected here even if the check before saving passed.
            if (this.editAccount.getGUID().Equals(ArbDBGlobal.nullGUID))
            {
                this.showWarning("Please make sure the account");
                uResult = false;
            }
            else if (ArbPluginSetting.isForceCostCustAuto)
            {
                // The account is forced to this cost center only when both GUIDs are set. With no
                // cost center chosen, the account row is left as it is.
                string GUID_cost = this.editCostCenter.GuidValue;
                string GUID_acc = this.editAccount.GuidValue;
                if (!GUID_acc.Equals(ArbDBGlobal.nullGUID) && !GUID_cost.Equals(ArbDBGlobal.nullGUID))
                {
                    string sqlCom = "update Accounts set ";
                    sqlCom += " IsForceCostCenter = " + ArbDBConvert.quotedBool(true);
                    sqlCom += " , CostGUID = " + ArbDBConvert.quotedGuid(GUID_cost);
                    sqlCom += " where GUID = " + ArbDBConvert.quotedGuid(GUID_acc);

                    this.con.execSQL(sqlCom);
                }
            }
        }

        private void editAccount_OnChangeEnd(object sender)
        {
        }

        /// <summary>
        /// A copied card always starts in branch mode, so the copy gets its own new account and
        /// never shares the source's account.
        /// </summary>
        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            this.checkParent.setChecked(true);
            this.editParent.GuidValue = this.getParentDef();
        }

        /// <summary>
        /// Clears the changed flag once the form is visible, so defaults applied during loading are
        /// not treated as unsaved user edits.
        /// </summary>
        private void frmCardEmployees_Shown(object sender, EventArgs e)
        {
            this.qry.setChangeFalse();
        }

        /// <summary>
        /// The monthly holiday count is editable only when the holiday day is marked as variable.
        /// </summary>
        private void checkIsHolidayVariable_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the box on each change, so unchecking disables the field again without
            // touching its value.
            this.editHolidayMonth.setEnabled(this.checkIsHolidayVariable.isChecked());
        }

        private void frmCardEmployees_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer container is released only on an explicit dispose, and base.Dispose runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tab pages and binds each data control to an Employees column through
        /// FieldData and Qry. It also attaches the four qry handlers, the CheckedChanged handlers,
        /// the parent selection handler and the Shown handler, which is how the methods above are
        /// reached. Layout is suspended on every container first and resumed at the end, so
        /// children are added and reordered without repeated layout passes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkParent = new QuasaLin.ArbDBCheckBox();
            this.editParent = new DorleVel.AccountsEdit();
            this.editAccount = new DorleVel.AccountsEdit();
            this.textColor2 = new QuasaLin.ArbDBTextBox();
            this.editSalarySystem = new DorleVel.SalarySystemEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.tabControMain = new System.Windows.Forms.TabControl();
            this.tabAccount = new SolveRix.ArbTabPage();
            this.editBarcode = new QuasaLin.ArbDBTextBox();
            this.editJobs = new DorleVel.JobsEdit();
            this.editFingerprintCode = new QuasaLin.ArbDBTextBox();
            this.arbDBTextBox2 = new QuasaLin.ArbDBTextBox();
            this.arbDBTextBox1 = new QuasaLin.ArbDBTextBox();
            this.editHolidayMonth = new QuasaLin.ArbDBTextBox();
            this.editParts = new DorleVel.HrPartsEdit();
            this.editShifts = new DorleVel.ShiftsEdit();
            this.editDayHoliday2 = new DorleVel.DaysBox();
            this.editDayHoliday1 = new DorleVel.DaysBox();
            this.pickerDateEnd = new QuasaLin.ArbDBDateTimePicker();
            this.pickerDateRegister = new QuasaLin.ArbDBDateTimePicker();
            this.pickerDateStart = new QuasaLin.ArbDBDateTimePicker();
            this.checkIsHolidayVariable = new QuasaLin.ArbDBCheckBox();
            this.tabSalary = new SolveRix.ArbTabPage();
            this.editDailyWorkHours = new QuasaLin.ArbDBTextBox();
            this.editMonthlyWorkHours = new QuasaLin.ArbDBTextBox();
            this.editMainSalary = new QuasaLin.ArbDBTextBox();
            this.editOvertimeSalary = new QuasaLin.ArbDBTextBox();
            this.editBasicSalary = new QuasaLin.ArbDBTextBox();
            this.editProfessionSalary = new QuasaLin.ArbDBTextBox();
            this.editSalary = new QuasaLin.ArbDBTextBox();
            this.groupBox1 = new SolveRix.ArbGroupBox();
            this.editAbsenceDayDisc = new QuasaLin.ArbDBTextBox();
            this.editLateHourDisc = new QuasaLin.ArbDBTextBox();
            this.editOvertimeHourFare = new QuasaLin.ArbDBTextBox();
            this.tabPersonalInformation = new SolveRix.ArbTabPage();
            this.editReligion = new QuasaLin.ArbDBTextBox();
            this.editNationality = new QuasaLin.ArbDBTextBox();
            this.editFatherName = new QuasaLin.ArbDBTextBox();
            this.editMotherName = new QuasaLin.ArbDBTextBox();
            this.editMobile = new QuasaLin.ArbDBTextBox();
            this.editPhone = new QuasaLin.ArbDBTextBox();
            this.editDriver = new QuasaLin.ArbDBTextBox();
            this.editAddress = new QuasaLin.ArbDBTextBox();
            this.editEmail = new QuasaLin.ArbDBTextBox();
            this.editBloodCode = new QuasaLin.ArbDBTextBox();
            this.pickerDatePassportExpiration = new QuasaLin.ArbDBDateTimePicker();
            this.pickerDateResidence = new QuasaLin.ArbDBDateTimePicker();
            this.pickerBirthday = new QuasaLin.ArbDBDateTimePicker();
            this.editGender = new QuasaLin.ArbDBComboBox();
            this.editFamilyStatus = new QuasaLin.ArbDBComboBox();
            this.pictureCard = new QuasaLin.ArbDBPictureBox();
            this.textImage = new SolveRix.ArbLabel();
            this.tabEducation = new SolveRix.ArbTabPage();
            this.textEducation = new QuasaLin.ArbDBTextBox();
            this.textExpertise = new QuasaLin.ArbDBTextBox();
            this.pictureDocument02 = new QuasaLin.ArbDBPictureBox();
            this.textDocument02 = new SolveRix.ArbLabel();
            this.pictureDocument01 = new QuasaLin.ArbDBPictureBox();
            this.textDocument01 = new SolveRix.ArbLabel();
            this.pictureDocument00 = new QuasaLin.ArbDBPictureBox();
            this.textDocument00 = new SolveRix.ArbLabel();
            this.panelCardInput.SuspendLayout();
            this.tabControMain.SuspendLayout();
            this.tabAccount.SuspendLayout();
            this.tabSalary.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPersonalInformation.SuspendLayout();
            this.tabEducation.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(10, 28);
            this.editCode.Margin = new System.Windows.Forms.Padding(4);
            this.editCode.Size = new System.Drawing.Size(453, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.tabControMain);
            this.panelCardInput.Margin = new System.Windows.Forms.Padding(4);
            this.panelCardInput.Size = new System.Drawing.Size(806, 516);
            this.panelCardInput.Controls.SetChildIndex(this.tabControMain, 0);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            
            // 
            // editNotes
            // 
            this.editNotes.BackColor = System.Drawing.Color.Azure;
            this.editNotes.Location = new System.Drawing.Point(28, 326);
            this.editNotes.Margin = new System.Windows.Forms.Padding(4);
            this.editNotes.Size = new System.Drawing.Size(480, 20);
            this.editNotes.TabIndex = 27;

            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(28, 352);
            this.checkIsView.Margin = new System.Windows.Forms.Padding(4);
            this.checkIsView.Size = new System.Drawing.Size(480, 17);
            this.checkIsView.TabIndex = 28;
            this.checkIsView.UseVisualStyleBackColor = false;

            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(637, 289);
            this.editOrd.Margin = new System.Windows.Forms.Padding(4);
            this.editOrd.Qry = this.qry;
            this.editOrd.Size = new System.Drawing.Size(16, 20);
            this.editOrd.Visible = false;

            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(554, 67);
            this.editLatinName.Margin = new System.Windows.Forms.Padding(4);
            this.editLatinName.Size = new System.Drawing.Size(225, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(10, 67);
            this.editName.Margin = new System.Windows.Forms.Padding(4);
            this.editName.Size = new System.Drawing.Size(528, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(509, 9);
            this.panelTitleButtom.Margin = new System.Windows.Forms.Padding(4);
            // 
            // qry
            // 
            this.qry.FieldSearch = "Mobile";
            this.qry.FieldSearch2 = "Phone";
            this.qry.IsOpen = true;
            this.qry.TableName = "Employees";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            
            // 
            // checkParent
            // 
            this.checkParent.Checked = true;
            this.checkParent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkParent.DefaultValue = true;
            this.checkParent.FieldData = "IsViewPos";
            this.checkParent.Location = new System.Drawing.Point(28, 262);
            this.checkParent.Name = "checkParent";
            this.checkParent.Size = new System.Drawing.Size(225, 17);
            this.checkParent.TabIndex = 24;
            this.checkParent.Text = "Create account branch";
            this.checkParent.UseVisualStyleBackColor = true;
            this.checkParent.CheckedChanged += new EventHandler(this.checkIsParent_CheckedChanged);
            // 
            // editParent
            // 
            this.editParent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParent.FieldCode = "Code";
            this.editParent.FieldData = "ParentGUID";
            this.editParent.FieldGUID = "GUID";
            this.editParent.FieldLatinName = "LatinName";
            this.editParent.FieldName = "Name";
            this.editParent.FieldNumber = "Number";
            this.editParent.IsMenuAcc = true;
            this.editParent.Location = new System.Drawing.Point(28, 282);
            this.editParent.Name = "editParent";
            this.editParent.Size = new System.Drawing.Size(225, 20);
            this.editParent.TabIndex = 25;
            this.editParent.TableName = "Accounts";
            this.editParent.TitleLabel = "Branch Account";
            this.editParent.Where = " IsView = 1 ";
            this.editParent.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.comboParent_OnSelectedIndexChanged);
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
            this.editAccount.IsCopyForm = false;
            this.editAccount.IsLabel = true;
            this.editAccount.IsMenuAcc = true;
            this.editAccount.Location = new System.Drawing.Point(283, 282);
            this.editAccount.Name = "editAccount";
            this.editAccount.Qry = this.qry;
            this.editAccount.Size = new System.Drawing.Size(225, 20);
            this.editAccount.TabIndex = 26;
            this.editAccount.TableName = "Accounts";
            this.editAccount.TitleLabel = "Account";
            this.editAccount.Where = " IsView = 1 ";
            this.editAccount.OnChangeEnd += new SolveRix.ArbTextBox.EventChangeEnd(this.editAccount_OnChangeEnd);
            

            // 
            // textColor2
            // 
            this.textColor2.BackColor = System.Drawing.Color.Azure;
            this.textColor2.DefaultValue = "16777215";
            this.textColor2.FieldData = "Color";
            this.textColor2.Location = new System.Drawing.Point(555, 342);
            this.textColor2.Name = "textColor2";
            this.textColor2.Qry = this.qry;
            this.textColor2.Size = new System.Drawing.Size(200, 20);
            this.textColor2.TabIndex = 136;
            this.textColor2.Text = "0";
            this.textColor2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.textColor2.Visible = false;
            // 
            // editSalarySystem
            // 
            this.editSalarySystem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSalarySystem.BackColor = System.Drawing.Color.Azure;
            this.editSalarySystem.FieldCode = "Code";
            this.editSalarySystem.FieldData = "SalarySystemGUID";
            this.editSalarySystem.FieldGUID = "GUID";
            this.editSalarySystem.FieldLatinName = "LatinName";
            this.editSalarySystem.FieldName = "Name";
            this.editSalarySystem.FieldNumber = "Number";
            this.editSalarySystem.IsEnableNull = false;
            this.editSalarySystem.IsLabel = true;
            this.editSalarySystem.IsMenuGeneral = true;
            this.editSalarySystem.IsSaveDefault = true;
            this.editSalarySystem.IsSmartInput = true;
            this.editSalarySystem.Location = new System.Drawing.Point(28, 34);
            this.editSalarySystem.Name = "editSalarySystem";
            this.editSalarySystem.Qry = this.qry;
            this.editSalarySystem.Size = new System.Drawing.Size(225, 20);
            this.editSalarySystem.TabIndex = 10;
            this.editSalarySystem.TableName = "SalarySystems";
            this.editSalarySystem.TitleLabel = "Salary system";
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "CostGUID";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(28, 225);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Qry = this.qry;
            this.editCostCenter.Size = new System.Drawing.Size(225, 20);
            this.editCostCenter.TabIndex = 14;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // tabControMain
            // 
            this.tabControMain.Controls.Add(this.tabAccount);
            this.tabControMain.Controls.Add(this.tabSalary);
            this.tabControMain.Controls.Add(this.tabPersonalInformation);
            this.tabControMain.Controls.Add(this.tabEducation);
            this.tabControMain.Location = new System.Drawing.Point(10, 93);
            this.tabControMain.Name = "tabControMain";
            this.tabControMain.SelectedIndex = 0;
            this.tabControMain.Size = new System.Drawing.Size(784, 409);
            this.tabControMain.TabIndex = 3;
            // 
            // tabAccount
            // 
            this.tabAccount.Controls.Add(this.editBarcode);
            this.tabAccount.Controls.Add(this.editSalarySystem);
            this.tabAccount.Controls.Add(this.editShifts);
            this.tabAccount.Controls.Add(this.editParts);
            this.tabAccount.Controls.Add(this.editHolidayMonth);
            this.tabAccount.Controls.Add(this.arbDBTextBox1);
            this.tabAccount.Controls.Add(this.arbDBTextBox2);
            this.tabAccount.Controls.Add(this.editFingerprintCode);
            this.tabAccount.Controls.Add(this.editCostCenter);
            this.tabAccount.Controls.Add(this.editJobs);
            this.tabAccount.Controls.Add(this.editAccount);
            this.tabAccount.Controls.Add(this.editDayHoliday2);
            this.tabAccount.Controls.Add(this.editDayHoliday1);
            this.tabAccount.Controls.Add(this.pickerDateEnd);
            this.tabAccount.Controls.Add(this.pickerDateRegister);
            this.tabAccount.Controls.Add(this.pickerDateStart);
            this.tabAccount.Controls.Add(this.editNotes);
            this.tabAccount.Controls.Add(this.checkIsHolidayVariable);
            this.tabAccount.Controls.Add(this.editParent);
            this.tabAccount.Controls.Add(this.checkParent);
            this.tabAccount.Controls.Add(this.checkIsView);
            this.tabAccount.Location = new System.Drawing.Point(4, 22);
            this.tabAccount.Name = "tabAccount";
            this.tabAccount.Padding = new System.Windows.Forms.Padding(3);
            this.tabAccount.Size = new System.Drawing.Size(776, 383);
            this.tabAccount.TabIndex = 0;
            this.tabAccount.Text = "Job information";
            this.tabAccount.UseVisualStyleBackColor = true;
            this.tabAccount.Controls.SetChildIndex(this.checkIsView, 0);
            this.tabAccount.Controls.SetChildIndex(this.checkParent, 0);
            this.tabAccount.Controls.SetChildIndex(this.editParent, 0);
            this.tabAccount.Controls.SetChildIndex(this.checkIsHolidayVariable, 0);
            this.tabAccount.Controls.SetChildIndex(this.editNotes, 0);
            this.tabAccount.Controls.SetChildIndex(this.pickerDateStart, 0);
            this.tabAccount.Controls.SetChildIndex(this.pickerDateRegister, 0);
            this.tabAccount.Controls.SetChildIndex(this.pickerDateEnd, 0);
            this.tabAccount.Controls.SetChildIndex(this.editDayHoliday1, 0);
            this.tabAccount.Controls.SetChildIndex(this.editDayHoliday2, 0);
            this.tabAccount.Controls.SetChildIndex(this.editAccount, 0);
            this.tabAccount.Controls.SetChildIndex(this.editJobs, 0);
            this.tabAccount.Controls.SetChildIndex(this.editCostCenter, 0);
            this.tabAccount.Controls.SetChildIndex(this.editFingerprintCode, 0);
            this.tabAccount.Controls.SetChildIndex(this.arbDBTextBox2, 0);
            this.tabAccount.Controls.SetChildIndex(this.arbDBTextBox1, 0);
            this.tabAccount.Controls.SetChildIndex(this.editHolidayMonth, 0);
            this.tabAccount.Controls.SetChildIndex(this.editParts, 0);
            this.tabAccount.Controls.SetChildIndex(this.editShifts, 0);
            this.tabAccount.Controls.SetChildIndex(this.editSalarySystem, 0);
            this.tabAccount.Controls.SetChildIndex(this.editBarcode, 0);
            // 
            // editBarcode
            // 
            this.editBarcode.FieldData = "Barcode";
            this.editBarcode.IsLabel = true;
            this.editBarcode.IsSmartInput = true;
            this.editBarcode.Location = new System.Drawing.Point(283, 34);
            this.editBarcode.Name = "editBarcode";
            this.editBarcode.Qry = this.qry;
            this.editBarcode.Size = new System.Drawing.Size(225, 20);
            this.editBarcode.TabIndex = 15;
            this.editBarcode.TitleLabel = "Barcode";
            // 
            // editJobs
            // 
            this.editJobs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editJobs.FieldCode = "Code";
            this.editJobs.FieldData = "JobGUID";
            this.editJobs.FieldGUID = "GUID";
            this.editJobs.FieldLatinName = "LatinName";
            this.editJobs.FieldName = "Name";
            this.editJobs.FieldNumber = "Number";
            this.editJobs.IsEnableNull = false;
            this.editJobs.IsLabel = true;
            this.editJobs.IsMenuGeneral = true;
            this.editJobs.IsSaveDefault = true;
            this.editJobs.IsSmartInput = true;
            this.editJobs.Location = new System.Drawing.Point(28, 176);
            this.editJobs.Name = "editJobs";
            this.editJobs.Qry = this.qry;
            this.editJobs.Size = new System.Drawing.Size(225, 20);
            this.editJobs.TabIndex = 13;
            this.editJobs.TableName = "Jobs";
            this.editJobs.TitleLabel = "Job";
            // 
            // editFingerprintCode
            // 
            this.editFingerprintCode.BackColor = System.Drawing.Color.Azure;
            this.editFingerprintCode.FieldData = "FingerprintCode";
            this.editFingerprintCode.IsAllowRepeat = false;
            this.editFingerprintCode.IsLabel = true;
            this.editFingerprintCode.IsSmartInput = true;
            this.editFingerprintCode.Location = new System.Drawing.Point(535, 34);
            this.editFingerprintCode.Name = "editFingerprintCode";
            this.editFingerprintCode.Qry = this.qry;
            this.editFingerprintCode.Size = new System.Drawing.Size(225, 20);
            this.editFingerprintCode.TabIndex = 19;
            this.editFingerprintCode.TitleLabel = "Fingerprint code";
            // 
            // arbDBTextBox2
            // 
            this.arbDBTextBox2.BackColor = System.Drawing.Color.Azure;
            this.arbDBTextBox2.FieldData = "Guarantee";
            this.arbDBTextBox2.IsLabel = true;
            this.arbDBTextBox2.IsSmartInput = true;
            this.arbDBTextBox2.Location = new System.Drawing.Point(535, 130);
            this.arbDBTextBox2.Name = "arbDBTextBox2";
            this.arbDBTextBox2.Qry = this.qry;
            this.arbDBTextBox2.Size = new System.Drawing.Size(225, 20);
            this.arbDBTextBox2.TabIndex = 21;
            this.arbDBTextBox2.TitleLabel = "Guarantee";
            // 
            // arbDBTextBox1
            // 
            this.arbDBTextBox1.BackColor = System.Drawing.Color.Azure;
            this.arbDBTextBox1.FieldData = "JobTitle";
            this.arbDBTextBox1.IsLabel = true;
            this.arbDBTextBox1.IsSmartInput = true;
            this.arbDBTextBox1.Location = new System.Drawing.Point(535, 83);
            this.arbDBTextBox1.Name = "arbDBTextBox1";
            this.arbDBTextBox1.Qry = this.qry;
            this.arbDBTextBox1.Size = new System.Drawing.Size(225, 20);
            this.arbDBTextBox1.TabIndex = 20;
            this.arbDBTextBox1.TitleLabel = "Job title";
            // 
            // editHolidayMonth
            // 
            this.editHolidayMonth.BackColor = System.Drawing.Color.Azure;
            this.editHolidayMonth.Enabled = false;
            this.editHolidayMonth.FieldData = "HolidayMonth";
            this.editHolidayMonth.IsLabel = true;
            this.editHolidayMonth.IsSmartInput = true;
            this.editHolidayMonth.Location = new System.Drawing.Point(535, 225);
            this.editHolidayMonth.Name = "editHolidayMonth";
            this.editHolidayMonth.Qry = this.qry;
            this.editHolidayMonth.Size = new System.Drawing.Size(225, 20);
            this.editHolidayMonth.TabIndex = 23;
            this.editHolidayMonth.Text = "0";
            this.editHolidayMonth.TitleLabel = "The number of holidays per month";
            this.editHolidayMonth.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editParts
            // 
            this.editParts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParts.BackColor = System.Drawing.Color.Azure;
            this.editParts.FieldCode = "Code";
            this.editParts.FieldData = "HrPartGUID";
            this.editParts.FieldGUID = "GUID";
            this.editParts.FieldLatinName = "LatinName";
            this.editParts.FieldName = "Name";
            this.editParts.FieldNumber = "Number";
            this.editParts.IsEnableNull = false;
            this.editParts.IsLabel = true;
            this.editParts.IsMenuGeneral = true;
            this.editParts.IsSaveDefault = true;
            this.editParts.IsSmartInput = true;
            this.editParts.Location = new System.Drawing.Point(28, 130);
            this.editParts.Name = "editParts";
            this.editParts.Qry = this.qry;
            this.editParts.Size = new System.Drawing.Size(225, 20);
            this.editParts.TabIndex = 12;
            this.editParts.TableName = "HrParts";
            this.editParts.TitleLabel = "Department";
            // 
            // editShifts
            // 
            this.editShifts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editShifts.FieldCode = "Code";
            this.editShifts.FieldData = "ShiftGUID";
            this.editShifts.FieldGUID = "GUID";
            this.editShifts.FieldLatinName = "LatinName";
            this.editShifts.FieldName = "Name";
            this.editShifts.FieldNumber = "Number";
            this.editShifts.IsEnableNull = false;
            this.editShifts.IsLabel = true;
            this.editShifts.IsMenuGeneral = true;
            this.editShifts.IsSaveDefault = true;
            this.editShifts.IsSmartInput = true;
            this.editShifts.Location = new System.Drawing.Point(28, 83);
            this.editShifts.Name = "editShifts";
            this.editShifts.Qry = this.qry;
            this.editShifts.Size = new System.Drawing.Size(225, 20);
            this.editShifts.TabIndex = 11;
            this.editShifts.TableName = "Shifts";
            this.editShifts.TitleLabel = "Work shift";
            // 
            // editDayHoliday2
            // 
            this.editDayHoliday2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDayHoliday2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDayHoliday2.ColorEnter = System.Drawing.Color.Azure;
            this.editDayHoliday2.ColorLeave = System.Drawing.Color.White;
            this.editDayHoliday2.DefaultValue = 0;
            this.editDayHoliday2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDayHoliday2.FieldData = "DayHoliday2";
            this.editDayHoliday2.FormattingEnabled = true;
            this.editDayHoliday2.IsLabel = true;
            this.editDayHoliday2.IsSaveDefault = true;
            this.editDayHoliday2.IsSmartInput = true;
            this.editDayHoliday2.Location = new System.Drawing.Point(535, 326);
            this.editDayHoliday2.Name = "editDayHoliday2";
            this.editDayHoliday2.Qry = this.qry;
            this.editDayHoliday2.Size = new System.Drawing.Size(225, 21);
            this.editDayHoliday2.TabIndex = 30;
            this.editDayHoliday2.TitleLabel = "Day holiday 2";
            // 
            // editDayHoliday1
            // 
            this.editDayHoliday1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDayHoliday1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDayHoliday1.ColorEnter = System.Drawing.Color.Azure;
            this.editDayHoliday1.ColorLeave = System.Drawing.Color.White;
            this.editDayHoliday1.DefaultValue = 0;
            this.editDayHoliday1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDayHoliday1.FieldData = "DayHoliday1";
            this.editDayHoliday1.FormattingEnabled = true;
            this.editDayHoliday1.IsLabel = true;
            this.editDayHoliday1.IsSaveDefault = true;
            this.editDayHoliday1.IsSmartInput = true;
            this.editDayHoliday1.Location = new System.Drawing.Point(535, 281);
            this.editDayHoliday1.Name = "editDayHoliday1";
            this.editDayHoliday1.Qry = this.qry;
            this.editDayHoliday1.Size = new System.Drawing.Size(225, 21);
            this.editDayHoliday1.TabIndex = 29;
            this.editDayHoliday1.TitleLabel = "Day holiday 1";
            // 
            // pickerDateEnd
            // 
            this.pickerDateEnd.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDateEnd.ColorLeave = System.Drawing.Color.White;
            this.pickerDateEnd.CustomFormat = "yyyy-MM-dd";
            this.pickerDateEnd.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDateEnd.FieldData = "DateEnd";
            this.pickerDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDateEnd.IsLabel = true;
            this.pickerDateEnd.Location = new System.Drawing.Point(283, 176);
            this.pickerDateEnd.Name = "pickerDateEnd";
            this.pickerDateEnd.Qry = this.qry;
            this.pickerDateEnd.Size = new System.Drawing.Size(225, 20);
            this.pickerDateEnd.TabIndex = 18;
            this.pickerDateEnd.TitleLabel = "Work end date";
            // 
            // pickerDateRegister
            // 
            this.pickerDateRegister.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDateRegister.ColorLeave = System.Drawing.Color.White;
            this.pickerDateRegister.CustomFormat = "yyyy-MM-dd";
            this.pickerDateRegister.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDateRegister.FieldData = "DateRegister";
            this.pickerDateRegister.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDateRegister.IsLabel = true;
            this.pickerDateRegister.Location = new System.Drawing.Point(283, 83);
            this.pickerDateRegister.Name = "pickerDateRegister";
            this.pickerDateRegister.Qry = this.qry;
            this.pickerDateRegister.Size = new System.Drawing.Size(225, 20);
            this.pickerDateRegister.TabIndex = 16;
            this.pickerDateRegister.TitleLabel = "Registration date";
            // 
            // pickerDateStart
            // 
            this.pickerDateStart.BackColor = System.Drawing.Color.Azure;
            this.pickerDateStart.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDateStart.ColorLeave = System.Drawing.Color.White;
            this.pickerDateStart.CustomFormat = "yyyy-MM-dd";
            this.pickerDateStart.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDateStart.FieldData = "DateStart";
            this.pickerDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDateStart.IsLabel = true;
            this.pickerDateStart.Location = new System.Drawing.Point(283, 130);
            this.pickerDateStart.Name = "pickerDateStart";
            this.pickerDateStart.Qry = this.qry;
            this.pickerDateStart.Size = new System.Drawing.Size(225, 20);
            this.pickerDateStart.TabIndex = 17;
            this.pickerDateStart.TitleLabel = "Work start date";
            // 
            // checkIsHolidayVariable
            // 
            this.checkIsHolidayVariable.FieldData = "IsHolidayVariable";
            this.checkIsHolidayVariable.Location = new System.Drawing.Point(535, 179);
            this.checkIsHolidayVariable.Name = "checkIsHolidayVariable";
            this.checkIsHolidayVariable.Qry = this.qry;
            this.checkIsHolidayVariable.Size = new System.Drawing.Size(225, 17);
            this.checkIsHolidayVariable.TabIndex = 22;
            this.checkIsHolidayVariable.Text = "Variable holiday day";
            this.checkIsHolidayVariable.UseVisualStyleBackColor = true;
            this.checkIsHolidayVariable.CheckedChanged += new EventHandler(this.checkIsHolidayVariable_CheckedChanged);
            // 
            // tabSalary
            // 
            this.tabSalary.Controls.Add(this.editDailyWorkHours);
            this.tabSalary.Controls.Add(this.editMonthlyWorkHours);
            this.tabSalary.Controls.Add(this.editMainSalary);
            this.tabSalary.Controls.Add(this.editOvertimeSalary);
            this.tabSalary.Controls.Add(this.editBasicSalary);
            this.tabSalary.Controls.Add(this.editProfessionSalary);
            this.tabSalary.Controls.Add(this.editSalary);
            this.tabSalary.Controls.Add(this.groupBox1);
            this.tabSalary.Location = new System.Drawing.Point(4, 22);
            this.tabSalary.Name = "tabSalary";
            this.tabSalary.Padding = new System.Windows.Forms.Padding(3);
            this.tabSalary.Size = new System.Drawing.Size(776, 383);
            this.tabSalary.TabIndex = 3;
            this.tabSalary.Text = "Salary";
            this.tabSalary.UseVisualStyleBackColor = true;
            // 
            // editDailyWorkHours
            // 
            this.editDailyWorkHours.BackColor = System.Drawing.Color.Azure;
            this.editDailyWorkHours.DefaultValue = "8";
            this.editDailyWorkHours.FieldData = "DailyWorkHours";
            this.editDailyWorkHours.IsLabel = true;
            this.editDailyWorkHours.IsSmartInput = true;
            this.editDailyWorkHours.Location = new System.Drawing.Point(255, 85);
            this.editDailyWorkHours.Name = "editDailyWorkHours";
            this.editDailyWorkHours.Qry = this.qry;
            this.editDailyWorkHours.Size = new System.Drawing.Size(194, 20);
            this.editDailyWorkHours.TabIndex = 1018;
            this.editDailyWorkHours.Text = "0";
            this.editDailyWorkHours.TitleLabel = "Daily work hours";
            this.editDailyWorkHours.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editMonthlyWorkHours
            // 
            this.editMonthlyWorkHours.BackColor = System.Drawing.Color.Azure;
            this.editMonthlyWorkHours.DefaultValue = "30";
            this.editMonthlyWorkHours.FieldData = "MonthlyWorkHours";
            this.editMonthlyWorkHours.IsLabel = true;
            this.editMonthlyWorkHours.IsSmartInput = true;
            this.editMonthlyWorkHours.Location = new System.Drawing.Point(255, 35);
            this.editMonthlyWorkHours.Name = "editMonthlyWorkHours";
            this.editMonthlyWorkHours.Qry = this.qry;
            this.editMonthlyWorkHours.Size = new System.Drawing.Size(194, 20);
            this.editMonthlyWorkHours.TabIndex = 1017;
            this.editMonthlyWorkHours.Text = "0";
            this.editMonthlyWorkHours.TitleLabel = "Monthly work hours";
            this.editMonthlyWorkHours.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editMainSalary
            // 
            this.editMainSalary.BackColor = System.Drawing.Color.Azure;
            this.editMainSalary.FieldData = "MainSalary";
            this.editMainSalary.IsLabel = true;
            this.editMainSalary.IsSmartInput = true;
            this.editMainSalary.Location = new System.Drawing.Point(38, 132);
            this.editMainSalary.Name = "editMainSalary";
            this.editMainSalary.Qry = this.qry;
            this.editMainSalary.Size = new System.Drawing.Size(194, 20);
            this.editMainSalary.TabIndex = 1015;
            this.editMainSalary.Text = "0";
            this.editMainSalary.TitleLabel = "Main salary";
            this.editMainSalary.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editOvertimeSalary
            // 
            this.editOvertimeSalary.BackColor = System.Drawing.Color.Azure;
            this.editOvertimeSalary.FieldData = "OvertimeSalary";
            this.editOvertimeSalary.IsLabel = true;
            this.editOvertimeSalary.IsSmartInput = true;
            this.editOvertimeSalary.Location = new System.Drawing.Point(38, 85);
            this.editOvertimeSalary.Name = "editOvertimeSalary";
            this.editOvertimeSalary.Qry = this.qry;
            this.editOvertimeSalary.Size = new System.Drawing.Size(194, 20);
            this.editOvertimeSalary.TabIndex = 1014;
            this.editOvertimeSalary.Text = "0";
            this.editOvertimeSalary.TitleLabel = "Overtime salary";
            this.editOvertimeSalary.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editBasicSalary
            // 
            this.editBasicSalary.BackColor = System.Drawing.Color.Azure;
            this.editBasicSalary.FieldData = "BasicSalary";
            this.editBasicSalary.IsLabel = true;
            this.editBasicSalary.IsSmartInput = true;
            this.editBasicSalary.Location = new System.Drawing.Point(38, 35);
            this.editBasicSalary.Name = "editBasicSalary";
            this.editBasicSalary.Qry = this.qry;
            this.editBasicSalary.Size = new System.Drawing.Size(194, 20);
            this.editBasicSalary.TabIndex = 1013;
            this.editBasicSalary.Text = "0";
            this.editBasicSalary.TitleLabel = "Basic salary";
            this.editBasicSalary.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editProfessionSalary
            // 
            this.editProfessionSalary.BackColor = System.Drawing.Color.Azure;
            this.editProfessionSalary.FieldData = "ProfessionSalary";
            this.editProfessionSalary.IsLabel = true;
            this.editProfessionSalary.IsSmartInput = true;
            this.editProfessionSalary.Location = new System.Drawing.Point(38, 180);
            this.editProfessionSalary.Name = "editProfessionSalary";
            this.editProfessionSalary.Qry = this.qry;
            this.editProfessionSalary.Size = new System.Drawing.Size(194, 20);
            this.editProfessionSalary.TabIndex = 1016;
            this.editProfessionSalary.Text = "0";
            this.editProfessionSalary.TitleLabel = "Profession salary";
            this.editProfessionSalary.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editSalary
            // 
            this.editSalary.BackColor = System.Drawing.Color.Azure;
            this.editSalary.FieldData = "Salary";
            this.editSalary.IsLabel = true;
            this.editSalary.IsSmartInput = true;
            this.editSalary.Location = new System.Drawing.Point(73, 321);
            this.editSalary.Name = "editSalary";
            this.editSalary.Qry = this.qry;
            this.editSalary.Size = new System.Drawing.Size(70, 20);
            this.editSalary.TabIndex = 1012;
            this.editSalary.Text = "0";
            this.editSalary.TitleLabel = "Salary";
            this.editSalary.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            this.editSalary.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.editAbsenceDayDisc);           
            this.groupBox1.Controls.Add(this.editLateHourDisc);
            this.groupBox1.Controls.Add(this.editOvertimeHourFare);
            this.groupBox1.Location = new System.Drawing.Point(477, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 192);
            this.groupBox1.TabIndex = 1021;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fields optional";
            // 
            // editAbsenceDayDisc
            // 
            this.editAbsenceDayDisc.BackColor = System.Drawing.Color.Azure;
            this.editAbsenceDayDisc.FieldData = "AbsenceDayDisc";
            this.editAbsenceDayDisc.IsLabel = true;
            this.editAbsenceDayDisc.IsSmartInput = true;
            this.editAbsenceDayDisc.Location = new System.Drawing.Point(28, 139);
            this.editAbsenceDayDisc.Name = "editAbsenceDayDisc";
            this.editAbsenceDayDisc.Qry = this.qry;
            this.editAbsenceDayDisc.Size = new System.Drawing.Size(194, 20);
            this.editAbsenceDayDisc.TabIndex = 1021;
            this.editAbsenceDayDisc.Text = "0";
            this.editAbsenceDayDisc.TitleLabel = "Absence day discount";
            this.editAbsenceDayDisc.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editLateHourDisc
            // 
            this.editLateHourDisc.BackColor = System.Drawing.Color.Azure;
            this.editLateHourDisc.FieldData = "LateHourDisc";
            this.editLateHourDisc.IsLabel = true;
            this.editLateHourDisc.IsSmartInput = true;
            this.editLateHourDisc.Location = new System.Drawing.Point(28, 92);
            this.editLateHourDisc.Name = "editLateHourDisc";
            this.editLateHourDisc.Qry = this.qry;
            this.editLateHourDisc.Size = new System.Drawing.Size(194, 20);
            this.editLateHourDisc.TabIndex = 1020;
            this.editLateHourDisc.Text = "0";
            this.editLateHourDisc.TitleLabel = "Late hour discount";
            this.editLateHourDisc.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editOvertimeHourFare
            // 
            this.editOvertimeHourFare.BackColor = System.Drawing.Color.Azure;
            this.editOvertimeHourFare.FieldData = "OvertimeHourFare";
            this.editOvertimeHourFare.IsLabel = true;
            this.editOvertimeHourFare.IsSmartInput = true;
            this.editOvertimeHourFare.Location = new System.Drawing.Point(28, 45);
            this.editOvertimeHourFare.Name = "editOvertimeHourFare";
            this.editOvertimeHourFare.Qry = this.qry;
            this.editOvertimeHourFare.Size = new System.Drawing.Size(194, 20);
            this.editOvertimeHourFare.TabIndex = 1019;
            this.editOvertimeHourFare.Text = "0";
            this.editOvertimeHourFare.TitleLabel = "Overtime hour fare";
            this.editOvertimeHourFare.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // tabPersonalInformation
            // 
            this.tabPersonalInformation.Controls.Add(this.editReligion);
            this.tabPersonalInformation.Controls.Add(this.editNationality);
            this.tabPersonalInformation.Controls.Add(this.editFatherName);
            this.tabPersonalInformation.Controls.Add(this.editMotherName);
            this.tabPersonalInformation.Controls.Add(this.editMobile);
            this.tabPersonalInformation.Controls.Add(this.editPhone);
            this.tabPersonalInformation.Controls.Add(this.editDriver);
            this.tabPersonalInformation.Controls.Add(this.editAddress);
            this.tabPersonalInformation.Controls.Add(this.editEmail);
            this.tabPersonalInformation.Controls.Add(this.editBloodCode);
            this.tabPersonalInformation.Controls.Add(this.editFamilyStatus);
            this.tabPersonalInformation.Controls.Add(this.editGender);
            this.tabPersonalInformation.Controls.Add(this.pickerBirthday);
            this.tabPersonalInformation.Controls.Add(this.pickerDateResidence);
            this.tabPersonalInformation.Controls.Add(this.pickerDatePassportExpiration);
            this.tabPersonalInformation.Controls.Add(this.pictureCard);
            this.tabPersonalInformation.Controls.Add(this.textColor2);
            this.tabPersonalInformation.Controls.Add(this.textImage);
            this.tabPersonalInformation.Location = new System.Drawing.Point(4, 22);
            this.tabPersonalInformation.Name = "tabPersonalInformation";
            this.tabPersonalInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPersonalInformation.Size = new System.Drawing.Size(776, 383);
            this.tabPersonalInformation.TabIndex = 1;
            this.tabPersonalInformation.Text = "Personal information";
            this.tabPersonalInformation.UseVisualStyleBackColor = true;
            // 
            // editReligion
            // 
            this.editReligion.FieldData = "Religion";
            this.editReligion.IsLabel = true;
            this.editReligion.IsSmartInput = true;
            this.editReligion.Location = new System.Drawing.Point(287, 342);
            this.editReligion.Name = "editReligion";
            this.editReligion.Qry = this.qry;
            this.editReligion.Size = new System.Drawing.Size(225, 20);
            this.editReligion.TabIndex = 140;
            this.editReligion.TitleLabel = "Religion";
            // 
            // editNationality
            // 
            this.editNationality.FieldData = "Nationality";
            this.editNationality.IsLabel = true;
            this.editNationality.IsSmartInput = true;
            this.editNationality.Location = new System.Drawing.Point(28, 342);
            this.editNationality.Name = "editNationality";
            this.editNationality.Qry = this.qry;
            this.editNationality.Size = new System.Drawing.Size(225, 20);
            this.editNationality.TabIndex = 139;
            this.editNationality.TitleLabel = "Nationality";
            // 
            // editFatherName
            // 
            this.editFatherName.FieldData = "FatherName";
            this.editFatherName.IsLabel = true;
            this.editFatherName.IsSmartInput = true;
            this.editFatherName.Location = new System.Drawing.Point(28, 40);
            this.editFatherName.Name = "editFatherName";
            this.editFatherName.Qry = this.qry;
            this.editFatherName.Size = new System.Drawing.Size(225, 20);
            this.editFatherName.TabIndex = 14;
            this.editFatherName.TitleLabel = "Father";
            // 
            // editMotherName
            // 
            this.editMotherName.BackColor = System.Drawing.Color.White;
            this.editMotherName.FieldData = "MotherName";
            this.editMotherName.IsLabel = true;
            this.editMotherName.IsSmartInput = true;
            this.editMotherName.Location = new System.Drawing.Point(287, 40);
            this.editMotherName.Name = "editMotherName";
            this.editMotherName.Qry = this.qry;
            this.editMotherName.Size = new System.Drawing.Size(225, 20);
            this.editMotherName.TabIndex = 13;
            this.editMotherName.TitleLabel = "Mother";
            // 
            // editMobile
            // 
            this.editMobile.FieldData = "Mobile";
            this.editMobile.IsLabel = true;
            this.editMobile.IsSmartInput = true;
            this.editMobile.Location = new System.Drawing.Point(287, 91);
            this.editMobile.Name = "editMobile";
            this.editMobile.Qry = this.qry;
            this.editMobile.Size = new System.Drawing.Size(225, 20);
            this.editMobile.TabIndex = 16;
            this.editMobile.TitleLabel = "Mobile";
            // 
            // editPhone
            // 
            this.editPhone.FieldData = "Phone";
            this.editPhone.IsLabel = true;
            this.editPhone.IsSmartInput = true;
            this.editPhone.Location = new System.Drawing.Point(28, 92);
            this.editPhone.Name = "editPhone";
            this.editPhone.Qry = this.qry;
            this.editPhone.Size = new System.Drawing.Size(225, 20);
            this.editPhone.TabIndex = 15;
            this.editPhone.TitleLabel = "Phone";
            // 
            // editDriver
            // 
            this.editDriver.FieldData = "Driver";
            this.editDriver.IsLabel = true;
            this.editDriver.IsSmartInput = true;
            this.editDriver.Location = new System.Drawing.Point(28, 141);
            this.editDriver.Name = "editDriver";
            this.editDriver.Qry = this.qry;
            this.editDriver.Size = new System.Drawing.Size(225, 20);
            this.editDriver.TabIndex = 17;
            this.editDriver.TitleLabel = "Driving license";
            // 
            // editAddress
            // 
            this.editAddress.FieldData = "Address";
            this.editAddress.IsLabel = true;
            this.editAddress.IsSmartInput = true;
            this.editAddress.Location = new System.Drawing.Point(287, 242);
            this.editAddress.Name = "editAddress";
            this.editAddress.Qry = this.qry;
            this.editAddress.Size = new System.Drawing.Size(225, 20);
            this.editAddress.TabIndex = 22;
            this.editAddress.TitleLabel = "Address";
            // 
            // editEmail
            // 
            this.editEmail.FieldData = "Email";
            this.editEmail.IsLabel = true;
            this.editEmail.IsSmartInput = true;
            this.editEmail.Location = new System.Drawing.Point(28, 242);
            this.editEmail.Name = "editEmail";
            this.editEmail.Qry = this.qry;
            this.editEmail.Size = new System.Drawing.Size(225, 20);
            this.editEmail.TabIndex = 21;
            this.editEmail.TitleLabel = "Email";
            // 
            // editBloodCode
            // 
            this.editBloodCode.FieldData = "BloodCode";
            this.editBloodCode.IsLabel = true;
            this.editBloodCode.IsSmartInput = true;
            this.editBloodCode.Location = new System.Drawing.Point(287, 190);
            this.editBloodCode.Name = "editBloodCode";
            this.editBloodCode.Qry = this.qry;
            this.editBloodCode.Size = new System.Drawing.Size(225, 20);
            this.editBloodCode.TabIndex = 20;
            this.editBloodCode.TitleLabel = "Blood Code";
            // 
            // pickerDatePassportExpiration
            // 
            this.pickerDatePassportExpiration.BackColor = System.Drawing.Color.Azure;
            this.pickerDatePassportExpiration.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDatePassportExpiration.ColorLeave = System.Drawing.Color.White;
            this.pickerDatePassportExpiration.CustomFormat = "yyyy-MM-dd";
            this.pickerDatePassportExpiration.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDatePassportExpiration.FieldData = "DatePassportExpiration";
            this.pickerDatePassportExpiration.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDatePassportExpiration.IsLabel = true;
            this.pickerDatePassportExpiration.Location = new System.Drawing.Point(555, 242);
            this.pickerDatePassportExpiration.Name = "pickerDatePassportExpiration";
            this.pickerDatePassportExpiration.Qry = this.qry;
            this.pickerDatePassportExpiration.Size = new System.Drawing.Size(200, 20);
            this.pickerDatePassportExpiration.TabIndex = 1012;
            this.pickerDatePassportExpiration.TitleLabel = "Passport expiration date";
            // 
            // pickerDateResidence
            // 
            this.pickerDateResidence.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDateResidence.ColorLeave = System.Drawing.Color.White;
            this.pickerDateResidence.CustomFormat = "yyyy-MM-dd";
            this.pickerDateResidence.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDateResidence.FieldData = "DateResidence";
            this.pickerDateResidence.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDateResidence.IsLabel = true;
            this.pickerDateResidence.Location = new System.Drawing.Point(555, 190);
            this.pickerDateResidence.Name = "pickerDateResidence";
            this.pickerDateResidence.Qry = this.qry;
            this.pickerDateResidence.Size = new System.Drawing.Size(200, 20);
            this.pickerDateResidence.TabIndex = 1013;
            this.pickerDateResidence.TitleLabel = "Residence date";
            // 
            // pickerBirthday
            // 
            this.pickerBirthday.ColorEnter = System.Drawing.Color.Azure;
            this.pickerBirthday.ColorLeave = System.Drawing.Color.White;
            this.pickerBirthday.CustomFormat = "yyyy-MM-dd";
            this.pickerBirthday.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerBirthday.FieldData = "Birthday";
            this.pickerBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerBirthday.IsLabel = true;
            this.pickerBirthday.Location = new System.Drawing.Point(28, 191);
            this.pickerBirthday.Name = "pickerBirthday";
            this.pickerBirthday.Qry = this.qry;
            this.pickerBirthday.Size = new System.Drawing.Size(225, 20);
            this.pickerBirthday.TabIndex = 19;
            this.pickerBirthday.TitleLabel = "Birthday";
            // 
            // editGender
            // 
            this.editGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editGender.ColorEnter = System.Drawing.Color.Azure;
            this.editGender.ColorLeave = System.Drawing.Color.White;
            this.editGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editGender.FieldData = "Gender";
            this.editGender.FormattingEnabled = true;
            this.editGender.IsLabel = true;
            this.editGender.IsSaveDefault = true;
            this.editGender.IsSmartInput = true;
            this.editGender.Location = new System.Drawing.Point(28, 293);
            this.editGender.Name = "editGender";
            this.editGender.Qry = this.qry;
            this.editGender.Size = new System.Drawing.Size(225, 21);
            this.editGender.TabIndex = 137;
            this.editGender.TitleLabel = "Gender";
            // 
            // editFamilyStatus
            // 
            this.editFamilyStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editFamilyStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editFamilyStatus.ColorEnter = System.Drawing.Color.Azure;
            this.editFamilyStatus.ColorLeave = System.Drawing.Color.White;
            this.editFamilyStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editFamilyStatus.FieldData = "FamilyStatus";
            this.editFamilyStatus.FormattingEnabled = true;
            this.editFamilyStatus.IsLabel = true;
            this.editFamilyStatus.IsSaveDefault = true;
            this.editFamilyStatus.IsSmartInput = true;
            this.editFamilyStatus.Location = new System.Drawing.Point(287, 293);
            this.editFamilyStatus.Name = "editFamilyStatus";
            this.editFamilyStatus.Qry = this.qry;
            this.editFamilyStatus.Size = new System.Drawing.Size(225, 21);
            this.editFamilyStatus.TabIndex = 138;
            this.editFamilyStatus.TitleLabel = "Family Status";
            // 
            // pictureCard
            // 
            this.pictureCard.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureCard.Location = new System.Drawing.Point(555, 40);
            this.pictureCard.Name = "pictureCard";
            this.pictureCard.Qry = this.qry;
            this.pictureCard.Size = new System.Drawing.Size(200, 125);
            this.pictureCard.TabIndex = 141;
            this.pictureCard.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // textImage
            // 
            this.textImage.Location = new System.Drawing.Point(555, 23);
            this.textImage.Name = "textImage";
            this.textImage.Size = new System.Drawing.Size(200, 17);
            this.textImage.TabIndex = 1009;
            this.textImage.Text = "Image";
            // 
            // tabEducation
            // 
            this.tabEducation.Controls.Add(this.textEducation);
            this.tabEducation.Controls.Add(this.textExpertise);
            this.tabEducation.Controls.Add(this.pictureDocument02);
            this.tabEducation.Controls.Add(this.textDocument02);
            this.tabEducation.Controls.Add(this.pictureDocument01);
            this.tabEducation.Controls.Add(this.textDocument01);
            this.tabEducation.Controls.Add(this.pictureDocument00);
            this.tabEducation.Controls.Add(this.textDocument00);
            this.tabEducation.Location = new System.Drawing.Point(4, 22);
            this.tabEducation.Name = "tabEducation";
            this.tabEducation.Padding = new System.Windows.Forms.Padding(3);
            this.tabEducation.Size = new System.Drawing.Size(776, 383);
            this.tabEducation.TabIndex = 2;
            this.tabEducation.Text = "Education";
            this.tabEducation.UseVisualStyleBackColor = true;
            // 
            // textEducation
            // 
            this.textEducation.FieldData = "Education";
            this.textEducation.IsLabel = true;
            this.textEducation.Location = new System.Drawing.Point(28, 40);
            this.textEducation.Multiline = true;
            this.textEducation.Name = "textEducation";
            this.textEducation.Qry = this.qry;
            this.textEducation.Size = new System.Drawing.Size(710, 62);
            this.textEducation.TabIndex = 142;
            this.textEducation.TitleLabel = "Education";
            // 
            // textExpertise
            // 
            this.textExpertise.BackColor = System.Drawing.Color.White;
            this.textExpertise.FieldData = "Expertise";
            this.textExpertise.IsLabel = true;
            this.textExpertise.Location = new System.Drawing.Point(28, 132);
            this.textExpertise.Multiline = true;
            this.textExpertise.Name = "textExpertise";
            this.textExpertise.Qry = this.qry;
            this.textExpertise.Size = new System.Drawing.Size(710, 62);
            this.textExpertise.TabIndex = 141;
            this.textExpertise.TitleLabel = "Expertise";
            // 
            // pictureDocument02
            // 
            this.pictureDocument02.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureDocument02.FieldData = "Document02GUID";
            this.pictureDocument02.Location = new System.Drawing.Point(538, 233);
            this.pictureDocument02.Name = "pictureDocument02";
            this.pictureDocument02.Qry = this.qry;
            this.pictureDocument02.Size = new System.Drawing.Size(200, 125);
            this.pictureDocument02.TabIndex = 1014;
            this.pictureDocument02.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // textDocument02
            // 
            this.textDocument02.Location = new System.Drawing.Point(538, 216);
            this.textDocument02.Name = "textDocument02";
            this.textDocument02.Size = new System.Drawing.Size(200, 17);
            this.textDocument02.TabIndex = 1015;
            this.textDocument02.Text = "Document";
            // 
            // pictureDocument01
            // 
            this.pictureDocument01.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureDocument01.FieldData = "Document01GUID";
            this.pictureDocument01.Location = new System.Drawing.Point(283, 233);
            this.pictureDocument01.Name = "pictureDocument01";
            this.pictureDocument01.Qry = this.qry;
            this.pictureDocument01.Size = new System.Drawing.Size(200, 125);
            this.pictureDocument01.TabIndex = 1012;
            this.pictureDocument01.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // textDocument01
            // 
            this.textDocument01.Location = new System.Drawing.Point(283, 216);
            this.textDocument01.Name = "textDocument01";
            this.textDocument01.Size = new System.Drawing.Size(200, 17);
            this.textDocument01.TabIndex = 1013;
            this.textDocument01.Text = "Document";
            // 
            // pictureDocument00
            // 
            this.pictureDocument00.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureDocument00.FieldData = "Document00GUID";
            this.pictureDocument00.Location = new System.Drawing.Point(25, 233);
            this.pictureDocument00.Name = "pictureDocument00";
            this.pictureDocument00.Qry = this.qry;
            this.pictureDocument00.Size = new System.Drawing.Size(200, 125);
            this.pictureDocument00.TabIndex = 1010;
            this.pictureDocument00.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // textDocument00
            // 
            this.textDocument00.Location = new System.Drawing.Point(25, 216);
            this.textDocument00.Name = "textDocument00";
            this.textDocument00.Size = new System.Drawing.Size(200, 17);
            this.textDocument00.TabIndex = 1011;
            this.textDocument00.Text = "Document";
            // 
            // frmCardEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 561);
            this.IsEnableRefreshData = true;
            this.Margin = new System.Windows.Forms.Padding(162, 129, 162, 129);
            this.Name = "frmCardEmployees";
            this.Text = "Employees Card";
            this.Load += new System.EventHandler(this.frmCardEmployees_Load);
            this.Shown += new System.EventHandler(this.frmCardEmployees_Shown);
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.tabControMain.ResumeLayout(false);
            this.tabAccount.ResumeLayout(false);
            this.tabAccount.PerformLayout();
            this.tabSalary.ResumeLayout(false);
            this.tabSalary.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPersonalInformation.ResumeLayout(false);
            this.tabPersonalInformation.PerformLayout();
            this.tabEducation.ResumeLayout(false);
            this.tabEducation.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
