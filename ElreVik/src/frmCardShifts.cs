/*
 * A data-entry card for rows of the Shifts table, built on DorleVel.ArbPluginFormCard.
 * InitializeComponent binds each input to a column by its FieldData and points it at the base
 * form's shared qry. loadForm first runs the base load, then calls clearTime on every time picker
 * and fills both combo boxes, and only then opens the query. The tabs hold the general settings,
 * an hours-based system and two shifts that have the same set of fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using QuasaLin;
using DorleVel;
using SolveRix;


namespace ElreVik
{	
	public class frmCardShifts : DorleVel.ArbPluginFormCard
	{

		private System.Windows.Forms.TabControl tabControl1;
		private SolveRix.ArbTabPage tabGeneral;
		private SolveRix.ArbTabPage tabHoursSystem;


		private ArbDBTextBox editNumberHoursDay;
		private SolveRix.ArbTabPage tabFirstShift;
		public QuasaLin.ArbDBDateTimePicker pickerLogin1;
		public QuasaLin.ArbDBDateTimePicker pickerExit1;
		private ArbDBTextBox editHourlyValue1;
		private SolveRix.ArbTabPage tabSecondShift;
		public QuasaLin.ArbDBDateTimePicker pickerExtra1;
		public QuasaLin.ArbDBDateTimePicker pickerEarlyOver1;
		public QuasaLin.ArbDBDateTimePicker pickerDelay1;
		public QuasaLin.ArbDBDateTimePicker pickerEarlyExit1;
		public QuasaLin.ArbDBDateTimePicker pickerEndWork;
		public QuasaLin.ArbDBDateTimePicker pickerBeginWork;
		public QuasaLin.ArbDBDateTimePicker pickerExtra2;
		public QuasaLin.ArbDBDateTimePicker pickerEarlyOver2;
		public QuasaLin.ArbDBDateTimePicker pickerEarlyExit2;
		public QuasaLin.ArbDBDateTimePicker pickerDelay2;
		private ArbDBTextBox editHourlyValue2;
		public QuasaLin.ArbDBDateTimePicker pickerExit2;
		public QuasaLin.ArbDBDateTimePicker pickerLogin2;
		public QuasaLin.ArbDBComboBox editType;
		private ArbDBTextBox editBreakHours;
		public QuasaLin.ArbDBComboBox editLackMovements;
		public QuasaLin.ArbDBCheckBox checkIsSystem24Hours;
		public QuasaLin.ArbDBCheckBox checkIsActiveShifts1;
		public QuasaLin.ArbDBCheckBox checkIsActiveShifts2;
		private ArbDBTextBox editExtraHours;
		private ArbDBTextBox editDelayHours;

		/// <summary>
		/// Container for designer components, created in InitializeComponent and released in
		/// Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		public frmCardShifts()
		{			
			InitializeComponent();
		}	
		
		
		/// <summary>
		/// Both combo boxes are filled before openQry, so their rows are already in place when the
		/// query opens under the name card_work_shift.
		/// </summary>
		protected override void loadForm()
		{
			base.loadForm();
			pickerBeginWork.clearTime();
			pickerEndWork.clearTime();

			pickerLogin1.clearTime();
			pickerExit1.clearTime();
			pickerDelay1.clearTime();
			pickerEarlyExit1.clearTime();
			pickerEarlyOver1.clearTime();
			pickerExtra1.clearTime();

			pickerLogin2.clearTime();
			pickerExit2.clearTime();
			pickerDelay2.clearTime();
			pickerEarlyExit2.clearTime();
			pickerEarlyOver2.clearTime();
			pickerExtra2.clearTime();

			fullType();
			fullLackMovements();
			
			openQry("card_work_shift");
		}
		
		
		/// <summary>
		/// Adds two "Time system" rows in order, numbered 0 and 1, and shows the text from getLang
		/// in both NameValue and NameShow. DefaultValue 0 matches the Number of the first row.
		/// </summary>
		private void fullType()
		{
			QuasaLin.ArbDBClass.DBRow row=new QuasaLin.ArbDBClass.DBRow();
			row.NameValue=getLang("Determine entry and exit");
			row.NameShow=row.NameValue;
			row.Number=0;
			editType.Items.Add(row);
			
			
			row=new QuasaLin.ArbDBClass.DBRow();
			row.NameValue=getLang("Work hours");
			row.NameShow=row.NameValue;
			row.Number=1;
			editType.Items.Add(row);
			
			
			editType.DefaultValue=0;
		}
		
		
		/// <summary>
		/// Adds three rows numbered 0 to 2. The default of 0 matches "Without time".
		/// </summary>
		private void fullLackMovements()
		{
			QuasaLin.ArbDBClass.DBRow row=new QuasaLin.ArbDBClass.DBRow();
			row.NameValue=getLang("Without time");
			row.NameShow=row.NameValue;
			row.Number=0;
			editLackMovements.Items.Add(row);
			
			
			row=new QuasaLin.ArbDBClass.DBRow();
			row.NameValue=getLang("It takes a shift time");
			row.NameShow=row.NameValue;
			row.Number=1;
			editLackMovements.Items.Add(row);
			
			
			row=new QuasaLin.ArbDBClass.DBRow();
			row.NameValue=getLang("Repeat the same time");
			row.NameShow=row.NameValue;
			row.Number=2;
			editLackMovements.Items.Add(row);
			
			editLackMovements.DefaultValue=0;
		}



		private void panelCardInput_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}


		/// <summary>
		/// Disposes components only when disposing is true and it is not null, then lets the base
		/// class release the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && ( components != null ))
			{
				components.Dispose();
			}
			
			base.Dispose( disposing );
		}

		
		
		



		/// <summary>
		/// Each bound control gets Qry set to this.qry and a FieldData column name. The begin and
		/// end work time pickers start disabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabGeneral = new SolveRix.ArbTabPage();
			this.editLackMovements = new QuasaLin.ArbDBComboBox();
			this.editType = new QuasaLin.ArbDBComboBox();
			this.editBreakHours = new QuasaLin.ArbDBTextBox();
			this.checkIsSystem24Hours = new QuasaLin.ArbDBCheckBox();
			this.tabHoursSystem = new SolveRix.ArbTabPage();
			this.pickerEndWork = new QuasaLin.ArbDBDateTimePicker();
			this.pickerBeginWork = new QuasaLin.ArbDBDateTimePicker();
			this.editExtraHours = new QuasaLin.ArbDBTextBox();
			this.editDelayHours = new QuasaLin.ArbDBTextBox();
			this.editNumberHoursDay = new QuasaLin.ArbDBTextBox();
			this.tabFirstShift = new SolveRix.ArbTabPage();
			this.editHourlyValue1 = new QuasaLin.ArbDBTextBox();
			this.pickerExtra1 = new QuasaLin.ArbDBDateTimePicker();
			this.pickerEarlyOver1 = new QuasaLin.ArbDBDateTimePicker();
			this.pickerEarlyExit1 = new QuasaLin.ArbDBDateTimePicker();
			this.pickerDelay1 = new QuasaLin.ArbDBDateTimePicker();
			this.pickerExit1 = new QuasaLin.ArbDBDateTimePicker();
			this.pickerLogin1 = new QuasaLin.ArbDBDateTimePicker();
			this.checkIsActiveShifts1 = new QuasaLin.ArbDBCheckBox();
			this.tabSecondShift = new SolveRix.ArbTabPage();
			this.editHourlyValue2 = new QuasaLin.ArbDBTextBox();
			this.pickerExtra2 = new QuasaLin.ArbDBDateTimePicker();
			this.pickerEarlyOver2 = new QuasaLin.ArbDBDateTimePicker();
			this.pickerEarlyExit2 = new QuasaLin.ArbDBDateTimePicker();
			this.pickerDelay2 = new QuasaLin.ArbDBDateTimePicker();
			this.pickerExit2 = new QuasaLin.ArbDBDateTimePicker();
			this.pickerLogin2 = new QuasaLin.ArbDBDateTimePicker();
			this.checkIsActiveShifts2 = new QuasaLin.ArbDBCheckBox();
			this.panelCardInput.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			this.tabHoursSystem.SuspendLayout();
			this.tabFirstShift.SuspendLayout();
			this.tabSecondShift.SuspendLayout();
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
			this.panelCardInput.Size = new System.Drawing.Size(603, 438);
			this.panelCardInput.Paint += new System.Windows.Forms.PaintEventHandler(this.panelCardInput_Paint);
			this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
			this.panelCardInput.Controls.SetChildIndex(this.tabControl1, 0);
			this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
			this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
			this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
			// 
			// editNotes
			// 
			this.editNotes.BackColor = System.Drawing.Color.White;
			this.editNotes.Location = new System.Drawing.Point(39, 210);
			this.editNotes.Size = new System.Drawing.Size(492, 20);
			this.editNotes.TabIndex = 3;
			// 
			// checkIsView
			// 
			this.checkIsView.BackColor = System.Drawing.Color.Transparent;
			this.checkIsView.Location = new System.Drawing.Point(39, 275);
			this.checkIsView.Size = new System.Drawing.Size(492, 17);
			this.checkIsView.TabIndex = 5;
			this.checkIsView.UseVisualStyleBackColor = false;
			// 
			// editOrd
			// 
			this.editOrd.BackColor = System.Drawing.Color.Azure;
			this.editOrd.Location = new System.Drawing.Point(499, 275);
			this.editOrd.Size = new System.Drawing.Size(60, 20);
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
			this.qry.TableName = "Shifts";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabGeneral);
			this.tabControl1.Controls.Add(this.tabHoursSystem);
			this.tabControl1.Controls.Add(this.tabFirstShift);
			this.tabControl1.Controls.Add(this.tabSecondShift);
			this.tabControl1.Location = new System.Drawing.Point(18, 90);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(575, 342);
			this.tabControl1.TabIndex = 0;
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.editType);
			this.tabGeneral.Controls.Add(this.editOrd);
			this.tabGeneral.Controls.Add(this.editNotes);
			this.tabGeneral.Controls.Add(this.editLackMovements);
			this.tabGeneral.Controls.Add(this.editBreakHours);
			this.tabGeneral.Controls.Add(this.checkIsSystem24Hours);
			this.tabGeneral.Controls.Add(this.checkIsView);
			this.tabGeneral.Location = new System.Drawing.Point(4, 22);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
			this.tabGeneral.Size = new System.Drawing.Size(567, 316);
			this.tabGeneral.TabIndex = 0;
			this.tabGeneral.Text = "General";
			this.tabGeneral.UseVisualStyleBackColor = true;
			this.tabGeneral.Controls.SetChildIndex(this.checkIsView, 0);
			this.tabGeneral.Controls.SetChildIndex(this.checkIsSystem24Hours, 0);
			this.tabGeneral.Controls.SetChildIndex(this.editBreakHours, 0);
			this.tabGeneral.Controls.SetChildIndex(this.editLackMovements, 0);
			this.tabGeneral.Controls.SetChildIndex(this.editNotes, 0);
			this.tabGeneral.Controls.SetChildIndex(this.editOrd, 0);
			this.tabGeneral.Controls.SetChildIndex(this.editType, 0);
			// 
			// editLackMovements
			// 
			this.editLackMovements.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editLackMovements.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editLackMovements.ColorEnter = System.Drawing.Color.Azure;
			this.editLackMovements.ColorLeave = System.Drawing.Color.White;
			this.editLackMovements.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editLackMovements.FieldData = "LackMovements";
			this.editLackMovements.FormattingEnabled = true;
			this.editLackMovements.IsLabel = true;
			this.editLackMovements.IsSaveDefault = true;
			this.editLackMovements.IsSmartInput = true;
			this.editLackMovements.Location = new System.Drawing.Point(39, 154);
			this.editLackMovements.Name = "editLackMovements";
			this.editLackMovements.Qry = this.qry;
			this.editLackMovements.Size = new System.Drawing.Size(492, 21);
			this.editLackMovements.TabIndex = 2;
			this.editLackMovements.TitleLabel = "Lack of movements";
			// 
			// editType
			// 
			this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editType.BackColor = System.Drawing.Color.White;
			this.editType.ColorEnter = System.Drawing.Color.Azure;
			this.editType.ColorLeave = System.Drawing.Color.White;
			this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editType.FieldData = "Type";
			this.editType.ForeColor = System.Drawing.Color.Black;
			this.editType.FormattingEnabled = true;
			this.editType.IsLabel = true;
			this.editType.IsSaveDefault = true;
			this.editType.IsSmartInput = true;
			this.editType.Location = new System.Drawing.Point(39, 48);
			this.editType.Name = "editType";
			this.editType.Qry = this.qry;
			this.editType.Size = new System.Drawing.Size(492, 21);
			this.editType.TabIndex = 0;
			this.editType.TitleLabel = "Time system";
			// 
			// editBreakHours
			// 
			this.editBreakHours.BackColor = System.Drawing.Color.Azure;
			this.editBreakHours.FieldData = "BreakHours";
			this.editBreakHours.IsLabel = true;
			this.editBreakHours.Location = new System.Drawing.Point(39, 101);
			this.editBreakHours.MaxLength = 255;
			this.editBreakHours.Name = "editBreakHours";
			this.editBreakHours.Qry = this.qry;
			this.editBreakHours.Size = new System.Drawing.Size(492, 20);
			this.editBreakHours.TabIndex = 1;
			this.editBreakHours.Text = "0";
			this.editBreakHours.TitleLabel = "Break hours";
			this.editBreakHours.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			// 
			// checkIsSystem24Hours
			// 
			this.checkIsSystem24Hours.FieldData = "IsSystem24Hours";
			this.checkIsSystem24Hours.Location = new System.Drawing.Point(39, 245);
			this.checkIsSystem24Hours.Name = "checkIsSystem24Hours";
			this.checkIsSystem24Hours.Qry = this.qry;
			this.checkIsSystem24Hours.Size = new System.Drawing.Size(492, 17);
			this.checkIsSystem24Hours.TabIndex = 4;
			this.checkIsSystem24Hours.Text = "System 24 hours";
			this.checkIsSystem24Hours.UseVisualStyleBackColor = true;
			// 
			// tabHoursSystem
			// 
			this.tabHoursSystem.Controls.Add(this.pickerEndWork);
			this.tabHoursSystem.Controls.Add(this.pickerBeginWork);
			this.tabHoursSystem.Controls.Add(this.editNumberHoursDay);
			this.tabHoursSystem.Controls.Add(this.editDelayHours);
			this.tabHoursSystem.Controls.Add(this.editExtraHours);
			this.tabHoursSystem.Location = new System.Drawing.Point(4, 22);
			this.tabHoursSystem.Name = "tabHoursSystem";
			this.tabHoursSystem.Padding = new System.Windows.Forms.Padding(3);
			this.tabHoursSystem.Size = new System.Drawing.Size(567, 316);
			this.tabHoursSystem.TabIndex = 1;
			this.tabHoursSystem.Text = "Hours system";
			this.tabHoursSystem.UseVisualStyleBackColor = true;
			// 
			// pickerEndWork
			// 
			this.pickerEndWork.ColorEnter = System.Drawing.Color.Azure;
			this.pickerEndWork.ColorLeave = System.Drawing.Color.White;
			this.pickerEndWork.CustomFormat = "HH:mm";
			this.pickerEndWork.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerEndWork.Enabled = false;
			this.pickerEndWork.FieldData = "EndWorkTime";
			this.pickerEndWork.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerEndWork.IsLabel = true;
			this.pickerEndWork.IsSecond = false;
			this.pickerEndWork.Location = new System.Drawing.Point(288, 200);
			this.pickerEndWork.Name = "pickerEndWork";
			this.pickerEndWork.Qry = this.qry;
			this.pickerEndWork.Size = new System.Drawing.Size(176, 20);
			this.pickerEndWork.TabIndex = 5;
			this.pickerEndWork.TitleLabel = "End of time";
			this.pickerEndWork.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// pickerBeginWork
			// 
			this.pickerBeginWork.BackColor = System.Drawing.Color.Azure;
			this.pickerBeginWork.ColorEnter = System.Drawing.Color.Azure;
			this.pickerBeginWork.ColorLeave = System.Drawing.Color.White;
			this.pickerBeginWork.CustomFormat = "HH:mm";
			this.pickerBeginWork.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerBeginWork.Enabled = false;
			this.pickerBeginWork.FieldData = "BeginWorkTime";
			this.pickerBeginWork.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerBeginWork.IsLabel = true;
			this.pickerBeginWork.IsSecond = false;
			this.pickerBeginWork.Location = new System.Drawing.Point(87, 200);
			this.pickerBeginWork.Name = "pickerBeginWork";
			this.pickerBeginWork.Qry = this.qry;
			this.pickerBeginWork.Size = new System.Drawing.Size(176, 20);
			this.pickerBeginWork.TabIndex = 4;
			this.pickerBeginWork.TitleLabel = "Begin of time";
			this.pickerBeginWork.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// editExtraHours
			// 
			this.editExtraHours.BackColor = System.Drawing.Color.Azure;
			this.editExtraHours.FieldData = "ExtraHours";
			this.editExtraHours.IsLabel = true;
			this.editExtraHours.Location = new System.Drawing.Point(87, 147);
			this.editExtraHours.MaxLength = 255;
			this.editExtraHours.Name = "editExtraHours";
			this.editExtraHours.Qry = this.qry;
			this.editExtraHours.Size = new System.Drawing.Size(377, 20);
			this.editExtraHours.TabIndex = 3;
			this.editExtraHours.Text = "0";
			this.editExtraHours.TitleLabel = "Extra";
			this.editExtraHours.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			// 
			// editDelayHours
			// 
			this.editDelayHours.BackColor = System.Drawing.Color.Azure;
			this.editDelayHours.FieldData = "DelayHours";
			this.editDelayHours.IsLabel = true;
			this.editDelayHours.Location = new System.Drawing.Point(87, 98);
			this.editDelayHours.MaxLength = 255;
			this.editDelayHours.Name = "editDelayHours";
			this.editDelayHours.Qry = this.qry;
			this.editDelayHours.Size = new System.Drawing.Size(377, 20);
			this.editDelayHours.TabIndex = 2;
			this.editDelayHours.Text = "0";
			this.editDelayHours.TitleLabel = "Delay";
			this.editDelayHours.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			// 
			// editNumberHoursDay
			// 
			this.editNumberHoursDay.BackColor = System.Drawing.Color.Azure;
			this.editNumberHoursDay.FieldData = "NumberHours";
			this.editNumberHoursDay.IsLabel = true;
			this.editNumberHoursDay.Location = new System.Drawing.Point(87, 48);
			this.editNumberHoursDay.MaxLength = 255;
			this.editNumberHoursDay.Name = "editNumberHoursDay";
			this.editNumberHoursDay.Qry = this.qry;
			this.editNumberHoursDay.Size = new System.Drawing.Size(377, 20);
			this.editNumberHoursDay.TabIndex = 0;
			this.editNumberHoursDay.Text = "0";
			this.editNumberHoursDay.TitleLabel = "Number of hours of day";
			this.editNumberHoursDay.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			// 
			// tabFirstShift
			// 
			this.tabFirstShift.Controls.Add(this.pickerExtra1);
			this.tabFirstShift.Controls.Add(this.pickerEarlyOver1);
			this.tabFirstShift.Controls.Add(this.pickerEarlyExit1);
			this.tabFirstShift.Controls.Add(this.pickerDelay1);
			this.tabFirstShift.Controls.Add(this.pickerExit1);
			this.tabFirstShift.Controls.Add(this.pickerLogin1);
			this.tabFirstShift.Controls.Add(this.editHourlyValue1);
			this.tabFirstShift.Controls.Add(this.checkIsActiveShifts1);
			this.tabFirstShift.Location = new System.Drawing.Point(4, 22);
			this.tabFirstShift.Name = "tabFirstShift";
			this.tabFirstShift.Padding = new System.Windows.Forms.Padding(3);
			this.tabFirstShift.Size = new System.Drawing.Size(567, 316);
			this.tabFirstShift.TabIndex = 2;
			this.tabFirstShift.Text = "First shift";
			this.tabFirstShift.UseVisualStyleBackColor = true;
			// 
			// editHourlyValue1
			// 
			this.editHourlyValue1.BackColor = System.Drawing.Color.Azure;
			this.editHourlyValue1.FieldData = "HourlyValue1";
			this.editHourlyValue1.IsLabel = true;
			this.editHourlyValue1.Location = new System.Drawing.Point(63, 117);
			this.editHourlyValue1.MaxLength = 255;
			this.editHourlyValue1.Name = "editHourlyValue1";
			this.editHourlyValue1.Qry = this.qry;
			this.editHourlyValue1.Size = new System.Drawing.Size(176, 20);
			this.editHourlyValue1.TabIndex = 2;
			this.editHourlyValue1.Text = "0";
			this.editHourlyValue1.TitleLabel = "Hourly value";
			this.editHourlyValue1.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			// 
			// pickerExtra1
			// 
			this.pickerExtra1.ColorEnter = System.Drawing.Color.Azure;
			this.pickerExtra1.ColorLeave = System.Drawing.Color.White;
			this.pickerExtra1.CustomFormat = "HH:mm";
			this.pickerExtra1.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerExtra1.FieldData = "ExtraTime1";
			this.pickerExtra1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerExtra1.IsLabel = true;
			this.pickerExtra1.IsSecond = false;
			this.pickerExtra1.Location = new System.Drawing.Point(333, 236);
			this.pickerExtra1.Name = "pickerExtra1";
			this.pickerExtra1.Qry = this.qry;
			this.pickerExtra1.Size = new System.Drawing.Size(176, 20);
			this.pickerExtra1.TabIndex = 5;
			this.pickerExtra1.TitleLabel = "Extra";
			this.pickerExtra1.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// pickerEarlyOver1
			// 
			this.pickerEarlyOver1.BackColor = System.Drawing.Color.Azure;
			this.pickerEarlyOver1.ColorEnter = System.Drawing.Color.Azure;
			this.pickerEarlyOver1.ColorLeave = System.Drawing.Color.White;
			this.pickerEarlyOver1.CustomFormat = "HH:mm";
			this.pickerEarlyOver1.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerEarlyOver1.FieldData = "EarlyOverTime1";
			this.pickerEarlyOver1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerEarlyOver1.IsLabel = true;
			this.pickerEarlyOver1.IsSecond = false;
			this.pickerEarlyOver1.Location = new System.Drawing.Point(63, 236);
			this.pickerEarlyOver1.Name = "pickerEarlyOver1";
			this.pickerEarlyOver1.Qry = this.qry;
			this.pickerEarlyOver1.Size = new System.Drawing.Size(176, 20);
			this.pickerEarlyOver1.TabIndex = 4;
			this.pickerEarlyOver1.TitleLabel = "Early overtime";
			this.pickerEarlyOver1.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// pickerEarlyExit1
			// 
			this.pickerEarlyExit1.ColorEnter = System.Drawing.Color.Azure;
			this.pickerEarlyExit1.ColorLeave = System.Drawing.Color.White;
			this.pickerEarlyExit1.CustomFormat = "HH:mm";
			this.pickerEarlyExit1.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerEarlyExit1.FieldData = "EarlyExitTime1";
			this.pickerEarlyExit1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerEarlyExit1.IsLabel = true;
			this.pickerEarlyExit1.IsSecond = false;
			this.pickerEarlyExit1.Location = new System.Drawing.Point(333, 174);
			this.pickerEarlyExit1.Name = "pickerEarlyExit1";
			this.pickerEarlyExit1.Qry = this.qry;
			this.pickerEarlyExit1.Size = new System.Drawing.Size(176, 20);
			this.pickerEarlyExit1.TabIndex = 3;
			this.pickerEarlyExit1.TitleLabel = "Early exit";
			this.pickerEarlyExit1.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// pickerDelay1
			// 
			this.pickerDelay1.BackColor = System.Drawing.Color.Azure;
			this.pickerDelay1.ColorEnter = System.Drawing.Color.Azure;
			this.pickerDelay1.ColorLeave = System.Drawing.Color.White;
			this.pickerDelay1.CustomFormat = "HH:mm";
			this.pickerDelay1.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerDelay1.FieldData = "DelayTime1";
			this.pickerDelay1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerDelay1.IsLabel = true;
			this.pickerDelay1.IsSecond = false;
			this.pickerDelay1.Location = new System.Drawing.Point(63, 174);
			this.pickerDelay1.Name = "pickerDelay1";
			this.pickerDelay1.Qry = this.qry;
			this.pickerDelay1.Size = new System.Drawing.Size(176, 20);
			this.pickerDelay1.TabIndex = 137;
			this.pickerDelay1.TitleLabel = "Delay";
			this.pickerDelay1.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// pickerExit1
			// 
			this.pickerExit1.ColorEnter = System.Drawing.Color.Azure;
			this.pickerExit1.ColorLeave = System.Drawing.Color.White;
			this.pickerExit1.CustomFormat = "HH:mm";
			this.pickerExit1.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerExit1.FieldData = "ExitTime1";
			this.pickerExit1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerExit1.IsLabel = true;
			this.pickerExit1.IsSecond = false;
			this.pickerExit1.Location = new System.Drawing.Point(333, 57);
			this.pickerExit1.Name = "pickerExit1";
			this.pickerExit1.Qry = this.qry;
			this.pickerExit1.Size = new System.Drawing.Size(176, 20);
			this.pickerExit1.TabIndex = 1;
			this.pickerExit1.TitleLabel = "Exit";
			this.pickerExit1.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// pickerLogin1
			// 
			this.pickerLogin1.BackColor = System.Drawing.Color.White;
			this.pickerLogin1.ColorEnter = System.Drawing.Color.Azure;
			this.pickerLogin1.ColorLeave = System.Drawing.Color.White;
			this.pickerLogin1.CustomFormat = "HH:mm";
			this.pickerLogin1.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerLogin1.FieldData = "LoginTime1";
			this.pickerLogin1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerLogin1.IsLabel = true;
			this.pickerLogin1.IsSecond = false;
			this.pickerLogin1.Location = new System.Drawing.Point(63, 57);
			this.pickerLogin1.Name = "pickerLogin1";
			this.pickerLogin1.Qry = this.qry;
			this.pickerLogin1.Size = new System.Drawing.Size(176, 20);
			this.pickerLogin1.TabIndex = 0;
			this.pickerLogin1.TitleLabel = "Login";
			this.pickerLogin1.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// checkIsActiveShifts1
			// 
			this.checkIsActiveShifts1.FieldData = "IsActiveShifts1";
			this.checkIsActiveShifts1.Location = new System.Drawing.Point(63, 275);
			this.checkIsActiveShifts1.Name = "checkIsActiveShifts1";
			this.checkIsActiveShifts1.Qry = this.qry;
			this.checkIsActiveShifts1.Size = new System.Drawing.Size(446, 17);
			this.checkIsActiveShifts1.TabIndex = 6;
			this.checkIsActiveShifts1.Text = "Activate the First shift";
			this.checkIsActiveShifts1.UseVisualStyleBackColor = true;
			// 
			// tabSecondShift
			// 
			this.tabSecondShift.Controls.Add(this.pickerExtra2);
			this.tabSecondShift.Controls.Add(this.pickerEarlyOver2);
			this.tabSecondShift.Controls.Add(this.pickerEarlyExit2);
			this.tabSecondShift.Controls.Add(this.pickerDelay2);
			this.tabSecondShift.Controls.Add(this.pickerExit2);
			this.tabSecondShift.Controls.Add(this.pickerLogin2);
			this.tabSecondShift.Controls.Add(this.editHourlyValue2);
			this.tabSecondShift.Controls.Add(this.checkIsActiveShifts2);
			this.tabSecondShift.Location = new System.Drawing.Point(4, 22);
			this.tabSecondShift.Name = "tabSecondShift";
			this.tabSecondShift.Padding = new System.Windows.Forms.Padding(3);
			this.tabSecondShift.Size = new System.Drawing.Size(567, 316);
			this.tabSecondShift.TabIndex = 3;
			this.tabSecondShift.Text = "Second shift";
			this.tabSecondShift.UseVisualStyleBackColor = true;
			// 
			// editHourlyValue2
			// 
			this.editHourlyValue2.BackColor = System.Drawing.Color.Azure;
			this.editHourlyValue2.FieldData = "HourlyValue2";
			this.editHourlyValue2.IsLabel = true;
			this.editHourlyValue2.Location = new System.Drawing.Point(63, 117);
			this.editHourlyValue2.MaxLength = 255;
			this.editHourlyValue2.Name = "editHourlyValue2";
			this.editHourlyValue2.Qry = this.qry;
			this.editHourlyValue2.Size = new System.Drawing.Size(176, 20);
			this.editHourlyValue2.TabIndex = 2;
			this.editHourlyValue2.Text = "0";
			this.editHourlyValue2.TitleLabel = "Hourly value";
			this.editHourlyValue2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			// 
			// pickerExtra2
			// 
			this.pickerExtra2.ColorEnter = System.Drawing.Color.Azure;
			this.pickerExtra2.ColorLeave = System.Drawing.Color.White;
			this.pickerExtra2.CustomFormat = "HH:mm";
			this.pickerExtra2.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerExtra2.FieldData = "ExtraTime2";
			this.pickerExtra2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerExtra2.IsLabel = true;
			this.pickerExtra2.IsSecond = false;
			this.pickerExtra2.Location = new System.Drawing.Point(333, 236);
			this.pickerExtra2.Name = "pickerExtra2";
			this.pickerExtra2.Qry = this.qry;
			this.pickerExtra2.Size = new System.Drawing.Size(176, 20);
			this.pickerExtra2.TabIndex = 6;
			this.pickerExtra2.TitleLabel = "Extra";
			this.pickerExtra2.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// pickerEarlyOver2
			// 
			this.pickerEarlyOver2.BackColor = System.Drawing.Color.Azure;
			this.pickerEarlyOver2.ColorEnter = System.Drawing.Color.Azure;
			this.pickerEarlyOver2.ColorLeave = System.Drawing.Color.White;
			this.pickerEarlyOver2.CustomFormat = "HH:mm";
			this.pickerEarlyOver2.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerEarlyOver2.FieldData = "EarlyOverTime2";
			this.pickerEarlyOver2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerEarlyOver2.IsLabel = true;
			this.pickerEarlyOver2.IsSecond = false;
			this.pickerEarlyOver2.Location = new System.Drawing.Point(63, 236);
			this.pickerEarlyOver2.Name = "pickerEarlyOver2";
			this.pickerEarlyOver2.Qry = this.qry;
			this.pickerEarlyOver2.Size = new System.Drawing.Size(176, 20);
			this.pickerEarlyOver2.TabIndex = 5;
			this.pickerEarlyOver2.TitleLabel = "Early overtime";
			this.pickerEarlyOver2.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// pickerEarlyExit2
			// 
			this.pickerEarlyExit2.ColorEnter = System.Drawing.Color.Azure;
			this.pickerEarlyExit2.ColorLeave = System.Drawing.Color.White;
			this.pickerEarlyExit2.CustomFormat = "HH:mm";
			this.pickerEarlyExit2.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerEarlyExit2.FieldData = "EarlyExitTime2";
			this.pickerEarlyExit2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerEarlyExit2.IsLabel = true;
			this.pickerEarlyExit2.IsSecond = false;
			this.pickerEarlyExit2.Location = new System.Drawing.Point(333, 174);
			this.pickerEarlyExit2.Name = "pickerEarlyExit2";
			this.pickerEarlyExit2.Qry = this.qry;
			this.pickerEarlyExit2.Size = new System.Drawing.Size(176, 20);
			this.pickerEarlyExit2.TabIndex = 4;
			this.pickerEarlyExit2.TitleLabel = "Early exit";
			this.pickerEarlyExit2.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// pickerDelay2
			// 
			this.pickerDelay2.BackColor = System.Drawing.Color.Azure;
			this.pickerDelay2.ColorEnter = System.Drawing.Color.Azure;
			this.pickerDelay2.ColorLeave = System.Drawing.Color.White;
			this.pickerDelay2.CustomFormat = "HH:mm";
			this.pickerDelay2.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerDelay2.FieldData = "DelayTime2";
			this.pickerDelay2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerDelay2.IsLabel = true;
			this.pickerDelay2.IsSecond = false;
			this.pickerDelay2.Location = new System.Drawing.Point(63, 174);
			this.pickerDelay2.Name = "pickerDelay2";
			this.pickerDelay2.Qry = this.qry;
			this.pickerDelay2.Size = new System.Drawing.Size(176, 20);
			this.pickerDelay2.TabIndex = 3;
			this.pickerDelay2.TitleLabel = "Delay";
			this.pickerDelay2.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// pickerExit2
			// 
			this.pickerExit2.ColorEnter = System.Drawing.Color.Azure;
			this.pickerExit2.ColorLeave = System.Drawing.Color.White;
			this.pickerExit2.CustomFormat = "HH:mm";
			this.pickerExit2.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerExit2.FieldData = "ExitTime2";
			this.pickerExit2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerExit2.IsLabel = true;
			this.pickerExit2.IsSecond = false;
			this.pickerExit2.Location = new System.Drawing.Point(333, 57);
			this.pickerExit2.Name = "pickerExit2";
			this.pickerExit2.Qry = this.qry;
			this.pickerExit2.Size = new System.Drawing.Size(176, 20);
			this.pickerExit2.TabIndex = 1;
			this.pickerExit2.TitleLabel = "Exit";
			this.pickerExit2.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// pickerLogin2
			// 
			this.pickerLogin2.BackColor = System.Drawing.Color.White;
			this.pickerLogin2.ColorEnter = System.Drawing.Color.Azure;
			this.pickerLogin2.ColorLeave = System.Drawing.Color.White;
			this.pickerLogin2.CustomFormat = "HH:mm";
			this.pickerLogin2.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerLogin2.FieldData = "LoginTime2";
			this.pickerLogin2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerLogin2.IsLabel = true;
			this.pickerLogin2.IsSecond = false;
			this.pickerLogin2.Location = new System.Drawing.Point(63, 57);
			this.pickerLogin2.Name = "pickerLogin2";
			this.pickerLogin2.Qry = this.qry;
			this.pickerLogin2.Size = new System.Drawing.Size(176, 20);
			this.pickerLogin2.TabIndex = 0;
			this.pickerLogin2.TitleLabel = "Login";
			this.pickerLogin2.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			// 
			// checkIsActiveShifts2
			// 
			this.checkIsActiveShifts2.FieldData = "IsActiveShifts2";
			this.checkIsActiveShifts2.Location = new System.Drawing.Point(63, 275);
			this.checkIsActiveShifts2.Name = "checkIsActiveShifts2";
			this.checkIsActiveShifts2.Qry = this.qry;
			this.checkIsActiveShifts2.Size = new System.Drawing.Size(446, 17);
			this.checkIsActiveShifts2.TabIndex = 7;
			this.checkIsActiveShifts2.Text = "Activate the Second shift";
			this.checkIsActiveShifts2.UseVisualStyleBackColor = true;
			// 
			// frmCardShifts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(603, 483);
			this.Name = "frmCardShifts";
			this.Text = "Work shift card";
			this.panelCardInput.ResumeLayout(false);
			this.panelCardInput.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			this.tabGeneral.PerformLayout();
			this.tabHoursSystem.ResumeLayout(false);
			this.tabHoursSystem.PerformLayout();
			this.tabFirstShift.ResumeLayout(false);
			this.tabFirstShift.PerformLayout();
			this.tabSecondShift.ResumeLayout(false);
			this.tabSecondShift.PerformLayout();
			this.ResumeLayout(false);

		}
		
	}
}
