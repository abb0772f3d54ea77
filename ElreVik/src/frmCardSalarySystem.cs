/*
 * Builds a card form that edits a salary system record through the inherited qry, which is set to
 * the SalarySystems table. InitializeComponent creates three tab pages. It binds each data control
 * it creates to qry by giving the control the query and a FieldData column name. When the form
 * loads, loadForm runs the base load, fills the pay-type combo, and only then opens the card
 * query.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

#endregion

namespace ElreVik
{
    /// <summary>
    /// Card form for one row of the SalarySystems table: pay type, overtime rates and absence
    /// rates, each control bound to a field of qry.
    /// </summary>
    public class frmCardSalarySystem : ArbPluginFormCard
    {
        #region Fields

        private IContainer components = null;

        /// <summary>
        /// Bound to the Type column; its items are the rows added by fullType, so it is empty until
        /// loadForm runs.
        /// </summary>
        public ArbDBComboBox editType;
        private TabControl tabControl1;
        private ArbTabPage tabGeneral;
        private ArbTabPage tabAbsence;
        private ArbDBTextBox editFirstOvertime;
        private ArbDBTextBox editFourthOvertime;
        private ArbDBTextBox editThirdOvertime;
        private ArbDBTextBox editSecondOvertime;
        /// <summary>
        /// Bound to IsCalcAbsence; the overtime check box below is bound to IsCalcOvertime in the
        /// same way.
        /// </summary>
        public ArbDBCheckBox checkIsCalcAbsence;
        public ArbDBCheckBox checkIsCalcOvertime;
        private ArbLabel arbLabel1;
        private ArbLabel arbLabel8;
        private ArbLabel arbLabel6;
        private ArbLabel arbLabel7;
        private ArbLabel arbLabel4;
        private ArbLabel arbLabel5;
        private ArbLabel arbLabel2;
        private ArbLabel arbLabel3;
        private ArbTabPage tabOvertime;
        private ArbDBTextBox editOfficialHolidayOvertime;
        private ArbDBTextBox editEarlyOvertime;
        private ArbLabel arbLabel12;
        private ArbLabel arbLabel11;
        private ArbLabel arbLabel10;
        private ArbLabel arbLabel9;
        private ArbDBTextBox editExcusedHoursAbsence;
        private ArbGroupBox arbGroupBox1;
        private ArbDBTextBox editExcusedDaysAbsence;
        private ArbDBTextBox editUnexcusedDaysAbsence;
        private ArbDBTextBox editPathologicalDaysAbsence;
        private ArbGroupBox groupPeriod;
        private ArbDBTextBox editUnexcusedHoursAbsence;
        private ArbDBTextBox editPathologicalHoursAbsence;

        #endregion

        #region Constructors

        public frmCardSalarySystem()
        {
            // Creates and binds every control; loadForm adds items to editType, so this must run
            // first.
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void loadForm()
        {
            base.loadForm();
            // The type list is filled before the query opens, so the combo already holds its
            // choices when the record's Type value is shown.
            fullType();
            openQry("card_salary_system");
        }

        private void fullType()
        {
            // Adds the pay types in a fixed order, each with a Number of 0, 1 or 2. Keep these
            // numbers stable, since saved rows may already refer to them.
            var row = new ArbDBClass.DBRow();
            // Only the shown text goes through getLang; the Number stays the same in every
            // language.
            row.NameValue = getLang("Monthly");
            row.NameShow = row.NameValue;
            row.Number = 0;
            editType.Items.Add(row);

            // A new row object is made for each item, so setting NameValue and Number here leaves
            // the item already added unchanged.
            row = new ArbDBClass.DBRow();
            row.NameValue = getLang("Weekly");
            row.NameShow = row.NameValue;
            row.Number = 1;
            editType.Items.Add(row);

            row = new ArbDBClass.DBRow();
            row.NameValue = getLang("Hourly");
            row.NameShow = row.NameValue;
            row.Number = 2;
            editType.Items.Add(row);

            // New records default to Number 0, the monthly type.
            editType.DefaultValue = 0;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent but empty; the form's setup runs in loadForm
        /// instead.
        /// </summary>
        private void frmCardSalarySystem_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base form disposes the rest.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on each container before its properties are set and resumed at the
        /// end, so the controls are arranged once. The overtime and absence boxes use the Decimal
        /// edit type and start with the text "0". Each overtime box sits beside a "%" label and an
        /// "Hour" label.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGeneral = new SolveRix.ArbTabPage();
            this.editType = new QuasaLin.ArbDBComboBox();
            this.tabOvertime = new SolveRix.ArbTabPage();
            this.editFirstOvertime = new QuasaLin.ArbDBTextBox();
            this.editSecondOvertime = new QuasaLin.ArbDBTextBox();
            this.editThirdOvertime = new QuasaLin.ArbDBTextBox();
            this.editFourthOvertime = new QuasaLin.ArbDBTextBox();
            this.editOfficialHolidayOvertime = new QuasaLin.ArbDBTextBox();
            this.editEarlyOvertime = new QuasaLin.ArbDBTextBox();
            this.arbLabel12 = new SolveRix.ArbLabel();
            this.arbLabel11 = new SolveRix.ArbLabel();
            this.arbLabel10 = new SolveRix.ArbLabel();
            this.arbLabel9 = new SolveRix.ArbLabel();
            this.arbLabel6 = new SolveRix.ArbLabel();
            this.arbLabel7 = new SolveRix.ArbLabel();
            this.arbLabel4 = new SolveRix.ArbLabel();
            this.arbLabel5 = new SolveRix.ArbLabel();
            this.arbLabel2 = new SolveRix.ArbLabel();
            this.arbLabel3 = new SolveRix.ArbLabel();
            this.arbLabel1 = new SolveRix.ArbLabel();
            this.arbLabel8 = new SolveRix.ArbLabel();
            this.checkIsCalcOvertime = new QuasaLin.ArbDBCheckBox();
            this.tabAbsence = new SolveRix.ArbTabPage();
            this.arbGroupBox1 = new SolveRix.ArbGroupBox();
            this.editPathologicalDaysAbsence = new QuasaLin.ArbDBTextBox();
            this.editUnexcusedDaysAbsence = new QuasaLin.ArbDBTextBox();
            this.editExcusedDaysAbsence = new QuasaLin.ArbDBTextBox();
            this.groupPeriod = new SolveRix.ArbGroupBox();
            this.editExcusedHoursAbsence = new QuasaLin.ArbDBTextBox();
            this.editPathologicalHoursAbsence = new QuasaLin.ArbDBTextBox();
            this.editUnexcusedHoursAbsence = new QuasaLin.ArbDBTextBox();
            this.checkIsCalcAbsence = new QuasaLin.ArbDBCheckBox();
            this.panelCardInput.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabOvertime.SuspendLayout();
            this.tabAbsence.SuspendLayout();
            this.arbGroupBox1.SuspendLayout();
            this.groupPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(18, 23);
            this.editCode.Size = new System.Drawing.Size(267, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.tabControl1);
            this.panelCardInput.Size = new System.Drawing.Size(603, 517);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.tabControl1, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editNotes
            // 
            this.editNotes.BackColor = System.Drawing.Color.Azure;
            this.editNotes.Location = new System.Drawing.Point(39, 299);
            this.editNotes.Size = new System.Drawing.Size(490, 20);
            this.editNotes.TabIndex = 9;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(40, 325);
            this.checkIsView.Size = new System.Drawing.Size(491, 17);
            this.checkIsView.TabIndex = 11;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.BackColor = System.Drawing.Color.Azure;
            this.editOrd.Location = new System.Drawing.Point(506, 290);
            this.editOrd.Size = new System.Drawing.Size(42, 20);
            this.editOrd.TabIndex = 10;
            this.editOrd.Visible = false;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(355, 64);
            this.editLatinName.Size = new System.Drawing.Size(234, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(18, 64);
            this.editName.Size = new System.Drawing.Size(267, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(318, 4);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "SalarySystems";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabOvertime);
            this.tabControl1.Controls.Add(this.tabAbsence);
            this.tabControl1.Location = new System.Drawing.Point(18, 104);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(575, 394);
            this.tabControl1.TabIndex = 3;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.editOrd);
            this.tabGeneral.Controls.Add(this.editNotes);
            this.tabGeneral.Controls.Add(this.editType);
            this.tabGeneral.Controls.Add(this.checkIsView);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(567, 368);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            this.tabGeneral.Controls.SetChildIndex(this.checkIsView, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editType, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editNotes, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editOrd, 0);
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "Type";
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsSaveDefault = true;
            this.editType.IsSmartInput = true;
            this.editType.Location = new System.Drawing.Point(40, 49);
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(489, 21);
            this.editType.TabIndex = 139;
            this.editType.TitleLabel = "Salary system";
            // 
            // tabOvertime
            // 
            this.tabOvertime.Controls.Add(this.editEarlyOvertime);
            this.tabOvertime.Controls.Add(this.editOfficialHolidayOvertime);
            this.tabOvertime.Controls.Add(this.editFourthOvertime);
            this.tabOvertime.Controls.Add(this.editThirdOvertime);
            this.tabOvertime.Controls.Add(this.editSecondOvertime);
            this.tabOvertime.Controls.Add(this.editFirstOvertime);
            this.tabOvertime.Controls.Add(this.arbLabel12);
            this.tabOvertime.Controls.Add(this.arbLabel11);
            this.tabOvertime.Controls.Add(this.arbLabel10);
            this.tabOvertime.Controls.Add(this.arbLabel9);
            this.tabOvertime.Controls.Add(this.arbLabel6);
            this.tabOvertime.Controls.Add(this.arbLabel7);
            this.tabOvertime.Controls.Add(this.arbLabel4);
            this.tabOvertime.Controls.Add(this.arbLabel5);
            this.tabOvertime.Controls.Add(this.arbLabel2);
            this.tabOvertime.Controls.Add(this.arbLabel3);
            this.tabOvertime.Controls.Add(this.arbLabel1);
            this.tabOvertime.Controls.Add(this.arbLabel8);
            this.tabOvertime.Controls.Add(this.checkIsCalcOvertime);
            this.tabOvertime.Location = new System.Drawing.Point(4, 22);
            this.tabOvertime.Name = "tabOvertime";
            this.tabOvertime.Padding = new System.Windows.Forms.Padding(3);
            this.tabOvertime.Size = new System.Drawing.Size(567, 368);
            this.tabOvertime.TabIndex = 1;
            this.tabOvertime.Text = "Overtime";
            this.tabOvertime.UseVisualStyleBackColor = true;
            // 
            // editFirstOvertime
            // 
            this.editFirstOvertime.BackColor = System.Drawing.Color.Azure;
            this.editFirstOvertime.FieldData = "FirstOvertime";
            this.editFirstOvertime.IsLabel = true;
            this.editFirstOvertime.Location = new System.Drawing.Point(26, 83);
            this.editFirstOvertime.Name = "editFirstOvertime";
            this.editFirstOvertime.Qry = this.qry;
            this.editFirstOvertime.Size = new System.Drawing.Size(446, 20);
            this.editFirstOvertime.TabIndex = 146;
            this.editFirstOvertime.Text = "0";
            this.editFirstOvertime.TitleLabel = "The First";
            this.editFirstOvertime.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editSecondOvertime
            // 
            this.editSecondOvertime.BackColor = System.Drawing.Color.Azure;
            this.editSecondOvertime.FieldData = "SecondOvertime";
            this.editSecondOvertime.IsLabel = true;
            this.editSecondOvertime.Location = new System.Drawing.Point(26, 128);
            this.editSecondOvertime.Name = "editSecondOvertime";
            this.editSecondOvertime.Qry = this.qry;
            this.editSecondOvertime.Size = new System.Drawing.Size(446, 20);
            this.editSecondOvertime.TabIndex = 147;
            this.editSecondOvertime.Text = "0";
            this.editSecondOvertime.TitleLabel = "The Second";
            this.editSecondOvertime.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editThirdOvertime
            // 
            this.editThirdOvertime.BackColor = System.Drawing.Color.Azure;
            this.editThirdOvertime.FieldData = "ThirdOvertime";
            this.editThirdOvertime.IsLabel = true;
            this.editThirdOvertime.Location = new System.Drawing.Point(26, 175);
            this.editThirdOvertime.Name = "editThirdOvertime";
            this.editThirdOvertime.Qry = this.qry;
            this.editThirdOvertime.Size = new System.Drawing.Size(446, 20);
            this.editThirdOvertime.TabIndex = 148;
            this.editThirdOvertime.Text = "0";
            this.editThirdOvertime.TitleLabel = "The Third";
            this.editThirdOvertime.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editFourthOvertime
            // 
            this.editFourthOvertime.BackColor = System.Drawing.Color.Azure;
            this.editFourthOvertime.FieldData = "FourthOvertime";
            this.editFourthOvertime.IsLabel = true;
            this.editFourthOvertime.Location = new System.Drawing.Point(26, 224);
            this.editFourthOvertime.Name = "editFourthOvertime";
            this.editFourthOvertime.Qry = this.qry;
            this.editFourthOvertime.Size = new System.Drawing.Size(446, 20);
            this.editFourthOvertime.TabIndex = 149;
            this.editFourthOvertime.Text = "0";
            this.editFourthOvertime.TitleLabel = "The Fourth";
            this.editFourthOvertime.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editOfficialHolidayOvertime
            // 
            this.editOfficialHolidayOvertime.BackColor = System.Drawing.Color.Azure;
            this.editOfficialHolidayOvertime.FieldData = "OfficialHolidayOvertime";
            this.editOfficialHolidayOvertime.IsLabel = true;
            this.editOfficialHolidayOvertime.Location = new System.Drawing.Point(26, 274);
            this.editOfficialHolidayOvertime.Name = "editOfficialHolidayOvertime";
            this.editOfficialHolidayOvertime.Qry = this.qry;
            this.editOfficialHolidayOvertime.Size = new System.Drawing.Size(446, 20);
            this.editOfficialHolidayOvertime.TabIndex = 158;
            this.editOfficialHolidayOvertime.Text = "0";
            this.editOfficialHolidayOvertime.TitleLabel = "The official holiday";
            this.editOfficialHolidayOvertime.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editEarlyOvertime
            // 
            this.editEarlyOvertime.BackColor = System.Drawing.Color.Azure;
            this.editEarlyOvertime.FieldData = "EarlyOvertime";
            this.editEarlyOvertime.IsLabel = true;
            this.editEarlyOvertime.Location = new System.Drawing.Point(26, 321);
            this.editEarlyOvertime.Name = "editEarlyOvertime";
            this.editEarlyOvertime.Qry = this.qry;
            this.editEarlyOvertime.Size = new System.Drawing.Size(446, 20);
            this.editEarlyOvertime.TabIndex = 160;
            this.editEarlyOvertime.Text = "0";
            this.editEarlyOvertime.TitleLabel = "Early";
            this.editEarlyOvertime.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // arbLabel12
            // 
            this.arbLabel12.Location = new System.Drawing.Point(476, 324);
            this.arbLabel12.Name = "arbLabel12";
            this.arbLabel12.Size = new System.Drawing.Size(20, 13);
            this.arbLabel12.TabIndex = 163;
            this.arbLabel12.Text = "%";
            // 
            // arbLabel11
            // 
            this.arbLabel11.Location = new System.Drawing.Point(476, 277);
            this.arbLabel11.Name = "arbLabel11";
            this.arbLabel11.Size = new System.Drawing.Size(20, 13);
            this.arbLabel11.TabIndex = 162;
            this.arbLabel11.Text = "%";
            // 
            // arbLabel10
            // 
            this.arbLabel10.Location = new System.Drawing.Point(497, 324);
            this.arbLabel10.Name = "arbLabel10";
            this.arbLabel10.Size = new System.Drawing.Size(45, 13);
            this.arbLabel10.TabIndex = 161;
            this.arbLabel10.Text = "Hour";
            // 
            // arbLabel9
            // 
            this.arbLabel9.Location = new System.Drawing.Point(497, 277);
            this.arbLabel9.Name = "arbLabel9";
            this.arbLabel9.Size = new System.Drawing.Size(45, 13);
            this.arbLabel9.TabIndex = 159;
            this.arbLabel9.Text = "Hour";
            // 
            // arbLabel6
            // 
            this.arbLabel6.Location = new System.Drawing.Point(477, 227);
            this.arbLabel6.Name = "arbLabel6";
            this.arbLabel6.Size = new System.Drawing.Size(20, 13);
            this.arbLabel6.TabIndex = 157;
            this.arbLabel6.Text = "%";
            // 
            // arbLabel7
            // 
            this.arbLabel7.Location = new System.Drawing.Point(497, 227);
            this.arbLabel7.Name = "arbLabel7";
            this.arbLabel7.Size = new System.Drawing.Size(45, 13);
            this.arbLabel7.TabIndex = 156;
            this.arbLabel7.Text = "Hour";
            // 
            // arbLabel4
            // 
            this.arbLabel4.Location = new System.Drawing.Point(476, 179);
            this.arbLabel4.Name = "arbLabel4";
            this.arbLabel4.Size = new System.Drawing.Size(20, 13);
            this.arbLabel4.TabIndex = 155;
            this.arbLabel4.Text = "%";
            // 
            // arbLabel5
            // 
            this.arbLabel5.Location = new System.Drawing.Point(496, 179);
            this.arbLabel5.Name = "arbLabel5";
            this.arbLabel5.Size = new System.Drawing.Size(45, 13);
            this.arbLabel5.TabIndex = 154;
            this.arbLabel5.Text = "Hour";
            // 
            // arbLabel2
            // 
            this.arbLabel2.Location = new System.Drawing.Point(477, 132);
            this.arbLabel2.Name = "arbLabel2";
            this.arbLabel2.Size = new System.Drawing.Size(20, 13);
            this.arbLabel2.TabIndex = 153;
            this.arbLabel2.Text = "%";
            // 
            // arbLabel3
            // 
            this.arbLabel3.Location = new System.Drawing.Point(497, 132);
            this.arbLabel3.Name = "arbLabel3";
            this.arbLabel3.Size = new System.Drawing.Size(45, 13);
            this.arbLabel3.TabIndex = 152;
            this.arbLabel3.Text = "Hour";
            // 
            // arbLabel1
            // 
            this.arbLabel1.Location = new System.Drawing.Point(476, 86);
            this.arbLabel1.Name = "arbLabel1";
            this.arbLabel1.Size = new System.Drawing.Size(20, 13);
            this.arbLabel1.TabIndex = 151;
            this.arbLabel1.Text = "%";
            // 
            // arbLabel8
            // 
            this.arbLabel8.Location = new System.Drawing.Point(496, 86);
            this.arbLabel8.Name = "arbLabel8";
            this.arbLabel8.Size = new System.Drawing.Size(45, 13);
            this.arbLabel8.TabIndex = 150;
            this.arbLabel8.Text = "Hour";
            // 
            // checkIsCalcOvertime
            // 
            this.checkIsCalcOvertime.FieldData = "IsCalcOvertime";
            this.checkIsCalcOvertime.Location = new System.Drawing.Point(26, 30);
            this.checkIsCalcOvertime.Name = "checkIsCalcOvertime";
            this.checkIsCalcOvertime.Qry = this.qry;
            this.checkIsCalcOvertime.Size = new System.Drawing.Size(506, 17);
            this.checkIsCalcOvertime.TabIndex = 142;
            this.checkIsCalcOvertime.Text = "Calculate overtime";
            this.checkIsCalcOvertime.UseVisualStyleBackColor = true;
            // 
            // tabAbsence
            // 
            this.tabAbsence.Controls.Add(this.arbGroupBox1);
            this.tabAbsence.Controls.Add(this.groupPeriod);
            this.tabAbsence.Controls.Add(this.checkIsCalcAbsence);
            this.tabAbsence.Location = new System.Drawing.Point(4, 22);
            this.tabAbsence.Name = "tabAbsence";
            this.tabAbsence.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbsence.Size = new System.Drawing.Size(567, 368);
            this.tabAbsence.TabIndex = 2;
            this.tabAbsence.Text = "Absence";
            this.tabAbsence.UseVisualStyleBackColor = true;
            // 
            // arbGroupBox1
            // 
            this.arbGroupBox1.Controls.Add(this.editExcusedDaysAbsence);
            this.arbGroupBox1.Controls.Add(this.editUnexcusedDaysAbsence);
            this.arbGroupBox1.Controls.Add(this.editPathologicalDaysAbsence);
            this.arbGroupBox1.Location = new System.Drawing.Point(300, 76);
            this.arbGroupBox1.Name = "arbGroupBox1";
            this.arbGroupBox1.Size = new System.Drawing.Size(238, 192);
            this.arbGroupBox1.TabIndex = 149;
            this.arbGroupBox1.TabStop = false;
            this.arbGroupBox1.Text = "Days of absence";
            // 
            // editPathologicalDaysAbsence
            // 
            this.editPathologicalDaysAbsence.BackColor = System.Drawing.Color.Azure;
            this.editPathologicalDaysAbsence.FieldData = "PathologicalDaysAbsence";
            this.editPathologicalDaysAbsence.IsLabel = true;
            this.editPathologicalDaysAbsence.Location = new System.Drawing.Point(33, 134);
            this.editPathologicalDaysAbsence.Name = "editPathologicalDaysAbsence";
            this.editPathologicalDaysAbsence.Qry = this.qry;
            this.editPathologicalDaysAbsence.Size = new System.Drawing.Size(171, 20);
            this.editPathologicalDaysAbsence.TabIndex = 149;
            this.editPathologicalDaysAbsence.Text = "0";
            this.editPathologicalDaysAbsence.TitleLabel = "Pathological";
            this.editPathologicalDaysAbsence.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editUnexcusedDaysAbsence
            // 
            this.editUnexcusedDaysAbsence.BackColor = System.Drawing.Color.Azure;
            this.editUnexcusedDaysAbsence.FieldData = "UnexcusedDaysAbsence";
            this.editUnexcusedDaysAbsence.IsLabel = true;
            this.editUnexcusedDaysAbsence.Location = new System.Drawing.Point(33, 88);
            this.editUnexcusedDaysAbsence.Name = "editUnexcusedDaysAbsence";
            this.editUnexcusedDaysAbsence.Qry = this.qry;
            this.editUnexcusedDaysAbsence.Size = new System.Drawing.Size(171, 20);
            this.editUnexcusedDaysAbsence.TabIndex = 148;
            this.editUnexcusedDaysAbsence.Text = "0";
            this.editUnexcusedDaysAbsence.TitleLabel = "Unexcused";
            this.editUnexcusedDaysAbsence.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editExcusedDaysAbsence
            // 
            this.editExcusedDaysAbsence.BackColor = System.Drawing.Color.Azure;
            this.editExcusedDaysAbsence.FieldData = "ExcusedDaysAbsence";
            this.editExcusedDaysAbsence.IsLabel = true;
            this.editExcusedDaysAbsence.Location = new System.Drawing.Point(33, 42);
            this.editExcusedDaysAbsence.Name = "editExcusedDaysAbsence";
            this.editExcusedDaysAbsence.Qry = this.qry;
            this.editExcusedDaysAbsence.Size = new System.Drawing.Size(171, 20);
            this.editExcusedDaysAbsence.TabIndex = 147;
            this.editExcusedDaysAbsence.Text = "0";
            this.editExcusedDaysAbsence.TitleLabel = "Excused";
            this.editExcusedDaysAbsence.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // groupPeriod
            // 
            this.groupPeriod.Controls.Add(this.editUnexcusedHoursAbsence);
            this.groupPeriod.Controls.Add(this.editPathologicalHoursAbsence);
            this.groupPeriod.Controls.Add(this.editExcusedHoursAbsence);
            this.groupPeriod.Location = new System.Drawing.Point(25, 76);
            this.groupPeriod.Name = "groupPeriod";
            this.groupPeriod.Size = new System.Drawing.Size(238, 192);
            this.groupPeriod.TabIndex = 148;
            this.groupPeriod.TabStop = false;
            this.groupPeriod.Text = "Hours of absence";
            // 
            // editExcusedHoursAbsence
            // 
            this.editExcusedHoursAbsence.BackColor = System.Drawing.Color.Azure;
            this.editExcusedHoursAbsence.FieldData = "ExcusedHoursAbsence";
            this.editExcusedHoursAbsence.IsLabel = true;
            this.editExcusedHoursAbsence.Location = new System.Drawing.Point(33, 42);
            this.editExcusedHoursAbsence.Name = "editExcusedHoursAbsence";
            this.editExcusedHoursAbsence.Qry = this.qry;
            this.editExcusedHoursAbsence.Size = new System.Drawing.Size(171, 20);
            this.editExcusedHoursAbsence.TabIndex = 147;
            this.editExcusedHoursAbsence.Text = "0";
            this.editExcusedHoursAbsence.TitleLabel = "Excused";
            this.editExcusedHoursAbsence.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPathologicalHoursAbsence
            // 
            this.editPathologicalHoursAbsence.BackColor = System.Drawing.Color.Azure;
            this.editPathologicalHoursAbsence.FieldData = "PathologicalHoursAbsence";
            this.editPathologicalHoursAbsence.IsLabel = true;
            this.editPathologicalHoursAbsence.Location = new System.Drawing.Point(33, 134);
            this.editPathologicalHoursAbsence.Name = "editPathologicalHoursAbsence";
            this.editPathologicalHoursAbsence.Qry = this.qry;
            this.editPathologicalHoursAbsence.Size = new System.Drawing.Size(171, 20);
            this.editPathologicalHoursAbsence.TabIndex = 149;
            this.editPathologicalHoursAbsence.Text = "0";
            this.editPathologicalHoursAbsence.TitleLabel = "Pathological";
            this.editPathologicalHoursAbsence.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editUnexcusedHoursAbsence
            // 
            this.editUnexcusedHoursAbsence.BackColor = System.Drawing.Color.Azure;
            this.editUnexcusedHoursAbsence.FieldData = "UnexcusedHoursAbsence";
            this.editUnexcusedHoursAbsence.IsLabel = true;
            this.editUnexcusedHoursAbsence.Location = new System.Drawing.Point(33, 88);
            this.editUnexcusedHoursAbsence.Name = "editUnexcusedHoursAbsence";
            this.editUnexcusedHoursAbsence.Qry = this.qry;
            this.editUnexcusedHoursAbsence.Size = new System.Drawing.Size(171, 20);
            this.editUnexcusedHoursAbsence.TabIndex = 148;
            this.editUnexcusedHoursAbsence.Text = "0";
            this.editUnexcusedHoursAbsence.TitleLabel = "Unexcused";
            this.editUnexcusedHoursAbsence.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // checkIsCalcAbsence
            // 
            this.checkIsCalcAbsence.FieldData = "IsCalcAbsence";
            this.checkIsCalcAbsence.Location = new System.Drawing.Point(26, 30);
            this.checkIsCalcAbsence.Name = "checkIsCalcAbsence";
            this.checkIsCalcAbsence.Qry = this.qry;
            this.checkIsCalcAbsence.Size = new System.Drawing.Size(506, 17);
            this.checkIsCalcAbsence.TabIndex = 144;
            this.checkIsCalcAbsence.Text = "Calculate absence";
            this.checkIsCalcAbsence.UseVisualStyleBackColor = true;
            // 
            // frmCardSalarySystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 562);
            this.Name = "frmCardSalarySystem";
            this.Text = "Calculating salary system";
            this.Load += new System.EventHandler(this.frmCardSalarySystem_Load);
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabOvertime.ResumeLayout(false);
            this.tabOvertime.PerformLayout();
            this.tabAbsence.ResumeLayout(false);
            this.arbGroupBox1.ResumeLayout(false);
            this.arbGroupBox1.PerformLayout();
            this.groupPeriod.ResumeLayout(false);
            this.groupPeriod.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
