using QuasaLin;

namespace BriraLia
{
	partial class frmJournal
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.editUsers = new DorleVel.UsersEdit();
			this.editAccounts = new DorleVel.AccountsEdit();
			this.editCurrency = new DorleVel.CurrencyBox();
			this.editCostCenter = new DorleVel.CostCenterEdit();
			this.listSourceReport = new DorleVel.SourcePatternsList();
			this.checkMovementCurrency = new QuasaLin.ArbDBCheckBox();
			this.groupInactiveMaterial = new SolveRix.ArbGroupBox();
			this.arbLabel1 = new SolveRix.ArbLabel();
			this.editFormEntry = new QuasaLin.ArbDBTextBox();
			this.editToEntry = new QuasaLin.ArbDBTextBox();
			this.textMovement = new SolveRix.ArbLabel();
			this.checkBondsDetails = new QuasaLin.ArbDBCheckBox();
			this.editOrder = new QuasaLin.ArbDBComboBox();
			this.checkDailyBasis = new QuasaLin.ArbDBCheckBox();
			this.panelReport.SuspendLayout();
			this.groupInactiveMaterial.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelReport
			// 
			this.panelReport.Controls.Add(this.editOrder);
			this.panelReport.Controls.Add(this.editUsers);
			this.panelReport.Controls.Add(this.listSourceReport);
			this.panelReport.Controls.Add(this.editCurrency);
			this.panelReport.Controls.Add(this.editCostCenter);
			this.panelReport.Controls.Add(this.editAccounts);
			this.panelReport.Controls.Add(this.checkDailyBasis);
			this.panelReport.Controls.Add(this.checkBondsDetails);
			this.panelReport.Controls.Add(this.groupInactiveMaterial);
			this.panelReport.Controls.Add(this.checkMovementCurrency);
			this.panelReport.Size = new System.Drawing.Size(641, 408);
			this.panelReport.Controls.SetChildIndex(this.checkMovementCurrency, 0);
			this.panelReport.Controls.SetChildIndex(this.groupInactiveMaterial, 0);
			this.panelReport.Controls.SetChildIndex(this.checkBondsDetails, 0);
			this.panelReport.Controls.SetChildIndex(this.checkDailyBasis, 0);
			this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
			this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
			this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
			this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
			this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
			this.panelReport.Controls.SetChildIndex(this.editOrder, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
			this.panelReport.Controls.SetChildIndex(this.listView, 0);
			// 
			// listView
			// 
			this.listView.IsReg = true;
			this.listView.Location = new System.Drawing.Point(420, 30);
			this.listView.Size = new System.Drawing.Size(204, 154);
			// 
			// pickerEnd
			// 
			this.pickerEnd.Location = new System.Drawing.Point(223, 210);
			this.pickerEnd.TabIndex = 5;
			this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
			// 
			// pickerBegin
			// 
			this.pickerBegin.Location = new System.Drawing.Point(25, 210);
			this.pickerBegin.TabIndex = 4;
			this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
			// 
			// buttonOK
			// 
			this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.buttonOK.ForeColor = System.Drawing.Color.Black;
			// 
			// buttonClose
			// 
			this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.buttonClose.ForeColor = System.Drawing.Color.Black;
			this.buttonClose.Location = new System.Drawing.Point(500, 8);
			// 
			// butPreviewLatin
			// 
			this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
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
			this.editUsers.Location = new System.Drawing.Point(25, 165);
			this.editUsers.MaxLength = 255;
			this.editUsers.Name = "editUsers";
			this.editUsers.Size = new System.Drawing.Size(177, 20);
			this.editUsers.TabIndex = 3;
			this.editUsers.TableName = "Users";
			this.editUsers.TitleLabel = "User";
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
			this.editAccounts.IndexReport = 0;
			this.editAccounts.IsLabel = true;
			this.editAccounts.IsMenuAcc = true;
			this.editAccounts.IsReg = true;
			this.editAccounts.IsWatermarkTextAuto = true;
			this.editAccounts.Location = new System.Drawing.Point(25, 30);
			this.editAccounts.MaxLength = 255;
			this.editAccounts.Name = "editAccounts";
			this.editAccounts.Size = new System.Drawing.Size(375, 20);
			this.editAccounts.TabIndex = 0;
			this.editAccounts.TableName = "Accounts";
			this.editAccounts.TitleLabel = "Account";
			this.editAccounts.WatermarkText = "Detailed";
			this.editAccounts.Where = " IsView = 1 ";
			this.editAccounts.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editAccounts_OnSelectedIndexChanged);
			// 
			// editCurrency
			// 
			this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
			this.editCurrency.ColorLeave = System.Drawing.Color.White;
			this.editCurrency.DataType = (QuasaLin.ArbDBClass.TDataType)6;
			this.editCurrency.DefaultValue = 0;
			this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editCurrency.FieldCode = "Code";
			this.editCurrency.FieldData = "CurrencyGUID";
			this.editCurrency.FieldGUID = "GUID";
			this.editCurrency.FieldHold = "IsDef";
			this.editCurrency.FieldHoldBool = "IsDef";
			this.editCurrency.FieldLatinName = "LatinName";
			this.editCurrency.FieldName = "Name";
			this.editCurrency.FieldNumber = "Number";
			this.editCurrency.FormattingEnabled = true;
			this.editCurrency.IsLabel = true;
			this.editCurrency.IsReg = true;
			this.editCurrency.IsShowCode = false;
			this.editCurrency.Location = new System.Drawing.Point(25, 120);
			this.editCurrency.Name = "editCurrency";
			this.editCurrency.OrderBy = "Number, Name";
			this.editCurrency.Size = new System.Drawing.Size(375, 21);
			this.editCurrency.TabIndex = 2;
			this.editCurrency.TableName = "Currency";
			this.editCurrency.TitleLabel = "Currency";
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
			this.editCostCenter.IsLabel = true;
			this.editCostCenter.IsMenuGeneral = true;
			this.editCostCenter.Location = new System.Drawing.Point(25, 75);
			this.editCostCenter.MaxLength = 255;
			this.editCostCenter.Name = "editCostCenter";
			this.editCostCenter.Size = new System.Drawing.Size(375, 20);
			this.editCostCenter.TabIndex = 1;
			this.editCostCenter.TableName = "Cost";
			this.editCostCenter.TitleLabel = "Cost Center";
			this.editCostCenter.Where = "IsView = 1 and Type = 0";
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
			this.listSourceReport.IsReportBondPos = false;
			this.listSourceReport.IsReportPos = false;
			this.listSourceReport.IsShowCode = false;
			this.listSourceReport.Location = new System.Drawing.Point(421, 210);
			this.listSourceReport.Name = "listSourceReport";
			this.listSourceReport.RegName = "listSourceReport";
			this.listSourceReport.Size = new System.Drawing.Size(204, 184);
			this.listSourceReport.TabIndex = 102;
			this.listSourceReport.TitleLabel = "Report sources";
			// 
			// checkMovementCurrency
			// 
			this.checkMovementCurrency.Checked = true;
			this.checkMovementCurrency.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkMovementCurrency.FieldData = "IsView";
			this.checkMovementCurrency.IsReg = true;
			this.checkMovementCurrency.Location = new System.Drawing.Point(25, 334);
			this.checkMovementCurrency.Name = "checkMovementCurrency";
			this.checkMovementCurrency.Size = new System.Drawing.Size(375, 17);
			this.checkMovementCurrency.TabIndex = 9;
			this.checkMovementCurrency.Text = "Show by Movement Currency";
			this.checkMovementCurrency.UseVisualStyleBackColor = true;
			// 
			// groupInactiveMaterial
			// 
			this.groupInactiveMaterial.Controls.Add(this.arbLabel1);
			this.groupInactiveMaterial.Controls.Add(this.editFormEntry);
			this.groupInactiveMaterial.Controls.Add(this.editToEntry);
			this.groupInactiveMaterial.Controls.Add(this.textMovement);
			this.groupInactiveMaterial.Location = new System.Drawing.Point(25, 252);
			this.groupInactiveMaterial.Name = "groupInactiveMaterial";
			this.groupInactiveMaterial.Size = new System.Drawing.Size(375, 64);
			this.groupInactiveMaterial.TabIndex = 6;
			this.groupInactiveMaterial.TabStop = false;
			this.groupInactiveMaterial.Text = "Activate from Entry to another";
			// 
			// arbLabel1
			// 
			this.arbLabel1.Location = new System.Drawing.Point(200, 29);
			this.arbLabel1.Name = "arbLabel1";
			this.arbLabel1.Size = new System.Drawing.Size(60, 13);
			this.arbLabel1.TabIndex = 217;
			this.arbLabel1.Text = "To Entry";
			// 
			// editFormEntry
			// 
			this.editFormEntry.FieldData = "MaxBalance";
			this.editFormEntry.Location = new System.Drawing.Point(87, 26);
			this.editFormEntry.MaxLength = 255;
			this.editFormEntry.Name = "editFormEntry";
			this.editFormEntry.Size = new System.Drawing.Size(90, 20);
			this.editFormEntry.TabIndex = 7;
			this.editFormEntry.TitleLabel = "Value";
			// 
			// editToEntry
			// 
			this.editToEntry.FieldData = "MaxBalance";
			this.editToEntry.Location = new System.Drawing.Point(266, 26);
			this.editToEntry.MaxLength = 255;
			this.editToEntry.Name = "editToEntry";
			this.editToEntry.Size = new System.Drawing.Size(90, 20);
			this.editToEntry.TabIndex = 8;
			this.editToEntry.TitleLabel = "Value";
			// 
			// textMovement
			// 
			this.textMovement.Location = new System.Drawing.Point(7, 29);
			this.textMovement.Name = "textMovement";
			this.textMovement.Size = new System.Drawing.Size(60, 13);
			this.textMovement.TabIndex = 215;
			this.textMovement.Text = "Form Entry";
			// 
			// checkBondsDetails
			// 
			this.checkBondsDetails.Checked = true;
			this.checkBondsDetails.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBondsDetails.FieldData = "IsView";
			this.checkBondsDetails.IsReg = true;
			this.checkBondsDetails.Location = new System.Drawing.Point(25, 357);
			this.checkBondsDetails.Name = "checkBondsDetails";
			this.checkBondsDetails.Size = new System.Drawing.Size(375, 17);
			this.checkBondsDetails.TabIndex = 103;
			this.checkBondsDetails.Text = "Show bonds details";
			this.checkBondsDetails.UseVisualStyleBackColor = true;
			// 
			// editOrder
			// 
			this.editOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editOrder.ColorEnter = System.Drawing.Color.Azure;
			this.editOrder.ColorLeave = System.Drawing.Color.White;
			this.editOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editOrder.FieldData = "Type";
			this.editOrder.FormattingEnabled = true;
			this.editOrder.IsLabel = true;
			this.editOrder.IsReg = true;
			this.editOrder.IsSaveDefault = true;
			this.editOrder.Location = new System.Drawing.Point(223, 165);
			this.editOrder.Name = "editOrder";
			this.editOrder.Size = new System.Drawing.Size(177, 21);
			this.editOrder.TabIndex = 104;
			this.editOrder.TitleLabel = "Order";
			// 
			// checkDailyBasis
			// 
			this.checkDailyBasis.FieldData = "IsView";
			this.checkDailyBasis.IsReg = true;
			this.checkDailyBasis.Location = new System.Drawing.Point(25, 380);
			this.checkDailyBasis.Name = "checkDailyBasis";
			this.checkDailyBasis.Size = new System.Drawing.Size(375, 17);
			this.checkDailyBasis.TabIndex = 105;
			this.checkDailyBasis.Text = "Show on a daily basis";
			this.checkDailyBasis.UseVisualStyleBackColor = true;
			// 
			// frmJournal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(641, 453);
			this.Items = "JournalReport\r\nJournalReport_ar\r\nJournalReport_ar_tp";
			this.Name = "frmJournal";
			this.RegVersion = 3;
			this.Text = "Journal";
			this.Shown += new System.EventHandler(this.FormLedgerReport_Shown);
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.groupInactiveMaterial.ResumeLayout(false);
			this.groupInactiveMaterial.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private DorleVel.UsersEdit editUsers;
		private DorleVel.AccountsEdit editAccounts;
		private DorleVel.CurrencyBox editCurrency;
		private DorleVel.CostCenterEdit editCostCenter;
		public DorleVel.SourcePatternsList listSourceReport;
		public QuasaLin.ArbDBCheckBox checkMovementCurrency;
		private SolveRix.ArbGroupBox groupInactiveMaterial;
		public QuasaLin.ArbDBTextBox editToEntry;
		public SolveRix.ArbLabel textMovement;
		public SolveRix.ArbLabel arbLabel1;
		public QuasaLin.ArbDBTextBox editFormEntry;
		public QuasaLin.ArbDBCheckBox checkBondsDetails;
		private QuasaLin.ArbDBComboBox editOrder;
		public QuasaLin.ArbDBCheckBox checkDailyBasis;
	}
}
