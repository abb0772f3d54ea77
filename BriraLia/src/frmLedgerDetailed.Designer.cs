namespace BriraLia {
    partial class frmLedgerDetailed {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.editUsers = new DorleVel.UsersEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.checkEmptyAccounts = new QuasaLin.ArbDBCheckBox();
            this.checkPreviousBalance = new QuasaLin.ArbDBCheckBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.checkMainAccounts = new QuasaLin.ArbDBCheckBox();
            this.checkChildAccounts = new QuasaLin.ArbDBCheckBox();
            this.checkIncludeVAT = new QuasaLin.ArbDBCheckBox();
            this.editPost = new DorleVel.PostBox();
            this.editConfidentiality = new DorleVel.ConfidentialityBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add( this.listSourceReport );
            this.panelReport.Controls.Add( this.editCostCenter );
            this.panelReport.Controls.Add( this.editAccounts );
            this.panelReport.Controls.Add( this.editUsers );
            this.panelReport.Controls.Add( this.editCurrency );
            this.panelReport.Controls.Add( this.editPost );
            this.panelReport.Controls.Add( this.editConfidentiality );
            this.panelReport.Controls.Add( this.checkIncludeVAT );
            this.panelReport.Controls.Add( this.checkMainAccounts );
            this.panelReport.Controls.Add( this.checkChildAccounts );
            this.panelReport.Controls.Add( this.checkPreviousBalance );
            this.panelReport.Controls.Add( this.checkEmptyAccounts );
            this.panelReport.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.panelReport.Size = new System.Drawing.Size( 641, 419 );
            this.panelReport.Controls.SetChildIndex( this.checkEmptyAccounts, 0 );
            this.panelReport.Controls.SetChildIndex( this.checkPreviousBalance, 0 );
            this.panelReport.Controls.SetChildIndex( this.checkChildAccounts, 0 );
            this.panelReport.Controls.SetChildIndex( this.checkMainAccounts, 0 );
            this.panelReport.Controls.SetChildIndex( this.checkIncludeVAT, 0 );
            this.panelReport.Controls.SetChildIndex( this.editConfidentiality, 0 );
            this.panelReport.Controls.SetChildIndex( this.editPost, 0 );
            this.panelReport.Controls.SetChildIndex( this.editCurrency, 0 );
            this.panelReport.Controls.SetChildIndex( this.editUsers, 0 );
            this.panelReport.Controls.SetChildIndex( this.editAccounts, 0 );
            this.panelReport.Controls.SetChildIndex( this.editCostCenter, 0 );
            this.panelReport.Controls.SetChildIndex( this.listSourceReport, 0 );
            this.panelReport.Controls.SetChildIndex( this.pickerEnd, 0 );
            this.panelReport.Controls.SetChildIndex( this.pickerBegin, 0 );
            this.panelReport.Controls.SetChildIndex( this.listView, 0 );
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point( 420, 30 );
            this.listView.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.listView.Size = new System.Drawing.Size( 200, 199 );
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point( 223, 254 );
            this.pickerEnd.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.pickerEnd.TabIndex = 7;
            this.pickerEnd.Value = new System.DateTime( 2017, 11, 3, 13, 16, 30, 299 );
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point( 25, 254 );
            this.pickerBegin.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.pickerBegin.TabIndex = 6;
            this.pickerBegin.Value = new System.DateTime( 2018, 1, 1, 0, 0, 0, 0 );
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 247 ) ) ) ), ( (int)( ( (byte)( 251 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 237 ) ) ) ), ( (int)( ( (byte)( 243 ) ) ) ), ( (int)( ( (byte)( 248 ) ) ) ) );
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 247 ) ) ) ), ( (int)( ( (byte)( 251 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 237 ) ) ) ), ( (int)( ( (byte)( 243 ) ) ) ), ( (int)( ( (byte)( 248 ) ) ) ) );
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            this.buttonClose.Location = new System.Drawing.Point( 499, 8 );
            this.buttonClose.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 247 ) ) ) ), ( (int)( ( (byte)( 251 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ) );
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 237 ) ) ) ), ( (int)( ( (byte)( 243 ) ) ) ), ( (int)( ( (byte)( 248 ) ) ) ) );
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
            this.editUsers.Location = new System.Drawing.Point( 25, 165 );
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size( 375, 20 );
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
            this.editAccounts.Location = new System.Drawing.Point( 25, 30 );
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size( 375, 20 );
            this.editAccounts.TabIndex = 0;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.WatermarkText = "Detailed";
            this.editAccounts.Where = " IsView = 1 ";
            this.editAccounts.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton( this.editAccounts_OnSelectedIndexChanged );
            // 
            // checkEmptyAccounts
            // 
            this.checkEmptyAccounts.FieldData = "IsView";
            this.checkEmptyAccounts.IsReg = true;
            this.checkEmptyAccounts.Location = new System.Drawing.Point( 25, 314 );
            this.checkEmptyAccounts.Name = "checkEmptyAccounts";
            this.checkEmptyAccounts.Size = new System.Drawing.Size( 375, 17 );
            this.checkEmptyAccounts.TabIndex = 9;
            this.checkEmptyAccounts.Text = "Show empty accounts";
            this.checkEmptyAccounts.UseVisualStyleBackColor = true;
            // 
            // checkPreviousBalance
            // 
            this.checkPreviousBalance.Checked = true;
            this.checkPreviousBalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPreviousBalance.FieldData = "IsView";
            this.checkPreviousBalance.IsReg = true;
            this.checkPreviousBalance.Location = new System.Drawing.Point( 25, 291 );
            this.checkPreviousBalance.Name = "checkPreviousBalance";
            this.checkPreviousBalance.Size = new System.Drawing.Size( 375, 17 );
            this.checkPreviousBalance.TabIndex = 8;
            this.checkPreviousBalance.Text = "Show previous balance";
            this.checkPreviousBalance.UseVisualStyleBackColor = true;
            // 
            // editCurrency
            // 
            this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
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
            this.editCurrency.Location = new System.Drawing.Point( 25, 120 );
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size( 375, 21 );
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
            this.editCostCenter.Location = new System.Drawing.Point( 25, 75 );
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size( 375, 20 );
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
            this.listSourceReport.Location = new System.Drawing.Point( 420, 258 );
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.RegName = "listSourceReport";
            this.listSourceReport.Size = new System.Drawing.Size( 204, 139 );
            this.listSourceReport.TabIndex = 102;
            this.listSourceReport.TitleLabel = "Report sources";
            // 
            // checkMainAccounts
            // 
            this.checkMainAccounts.Checked = true;
            this.checkMainAccounts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkMainAccounts.DefaultValue = true;
            this.checkMainAccounts.FieldData = "IsView";
            this.checkMainAccounts.IsReg = true;
            this.checkMainAccounts.Location = new System.Drawing.Point( 25, 361 );
            this.checkMainAccounts.Name = "checkMainAccounts";
            this.checkMainAccounts.Size = new System.Drawing.Size( 375, 17 );
            this.checkMainAccounts.TabIndex = 11;
            this.checkMainAccounts.Text = "Show main accounts";
            this.checkMainAccounts.UseVisualStyleBackColor = true;
            // 
            // checkChildAccounts
            // 
            this.checkChildAccounts.Checked = true;
            this.checkChildAccounts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkChildAccounts.DefaultValue = true;
            this.checkChildAccounts.FieldData = "IsView";
            this.checkChildAccounts.IsReg = true;
            this.checkChildAccounts.Location = new System.Drawing.Point( 25, 338 );
            this.checkChildAccounts.Name = "checkChildAccounts";
            this.checkChildAccounts.Size = new System.Drawing.Size( 375, 17 );
            this.checkChildAccounts.TabIndex = 10;
            this.checkChildAccounts.Text = "Show child accounts";
            this.checkChildAccounts.UseVisualStyleBackColor = true;
            // 
            // checkIncludeVAT
            // 
            this.checkIncludeVAT.DefaultValue = true;
            this.checkIncludeVAT.FieldData = "IsView";
            this.checkIncludeVAT.IsReg = true;
            this.checkIncludeVAT.Location = new System.Drawing.Point( 25, 384 );
            this.checkIncludeVAT.Name = "checkIncludeVAT";
            this.checkIncludeVAT.Size = new System.Drawing.Size( 375, 17 );
            this.checkIncludeVAT.TabIndex = 12;
            this.checkIncludeVAT.Text = "Include tax in bonds";
            this.checkIncludeVAT.UseVisualStyleBackColor = true;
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
            this.editPost.Location = new System.Drawing.Point( 25, 210 );
            this.editPost.Name = "editPost";
            this.editPost.Size = new System.Drawing.Size( 177, 21 );
            this.editPost.TabIndex = 4;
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
            this.editConfidentiality.Location = new System.Drawing.Point( 220, 210 );
            this.editConfidentiality.Name = "editConfidentiality";
            this.editConfidentiality.Size = new System.Drawing.Size( 177, 21 );
            this.editConfidentiality.TabIndex = 5;
            this.editConfidentiality.TitleLabel = "Confidentiality";
            // 
            // frmLedgerDetailed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 641, 464 );
            this.Items = "LedgerDetailedReport\r\nLedgerDetailedReport_ar\r\nLedgerDetailedReport_ar_tp";
            this.Margin = new System.Windows.Forms.Padding( 3, 21, 3, 21 );
            this.Name = "frmLedgerDetailed";
            this.RegVersion = 4;
            this.Text = "Detailed ledger";
            this.Shown += new System.EventHandler( this.FormLedgerReport_Shown );
            this.panelReport.ResumeLayout( false );
            this.panelReport.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        private DorleVel.UsersEdit editUsers;
        private DorleVel.AccountsEdit editAccounts;
        public QuasaLin.ArbDBCheckBox checkEmptyAccounts;
        public QuasaLin.ArbDBCheckBox checkPreviousBalance;
        private DorleVel.CurrencyBox editCurrency;
        private DorleVel.CostCenterEdit editCostCenter;
        public DorleVel.SourcePatternsList listSourceReport;
        public QuasaLin.ArbDBCheckBox checkMainAccounts;
        public QuasaLin.ArbDBCheckBox checkChildAccounts;
        public QuasaLin.ArbDBCheckBox checkIncludeVAT;
        public DorleVel.ConfidentialityBox editConfidentiality;
        public DorleVel.PostBox editPost;
    }
}
