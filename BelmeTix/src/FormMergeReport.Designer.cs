namespace BelmeTix
{
    partial class FormMergeReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

      
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editUsers = new DorleVel.UsersEdit();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editType = new DorleVel.TypeBillBox();
            this.editNumber = new QuasaLin.ArbDBTextBox();
            this.editPayment = new DorleVel.PaymentBox();
            this.pickerStartTime = new QuasaLin.ArbDBDateTimePicker();
            this.pickerEndTime = new QuasaLin.ArbDBDateTimePicker();
            this.editEditor = new DorleVel.EditorEdit();
			this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.editType);
            this.panelReport.Controls.Add(this.editPayment);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.pickerStartTime);
            this.panelReport.Controls.Add(this.pickerEndTime);
            this.panelReport.Controls.Add(this.editEditor);
            this.panelReport.Controls.Add(this.editNumber);
            this.panelReport.Size = new System.Drawing.Size(663, 397);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.editNumber, 0);
            this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEndTime, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerStartTime, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
            this.panelReport.Controls.SetChildIndex(this.editType, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(426, 30);
            this.listView.Size = new System.Drawing.Size(225, 349);
            //
            // pickerEnd
            //
            this.pickerEnd.Location = new System.Drawing.Point(223, 289);
            this.pickerEnd.TabIndex = 11;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            //
            // pickerBegin
            //
            this.pickerBegin.Location = new System.Drawing.Point(25, 289);
            this.pickerBegin.TabIndex = 10;
            this.pickerBegin.Value = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            //
            // buttonOK
            //
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            this.buttonOK.Location = new System.Drawing.Point(12, 8);
            //
            // buttonClose
            //
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            this.buttonClose.Location = new System.Drawing.Point(525, 8);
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
            this.editUsers.Location = new System.Drawing.Point(25, 244);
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
            this.editCustomers.Location = new System.Drawing.Point(25, 75);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(375, 20);
            this.editCustomers.TabIndex = 1;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            //
            // editType
            //
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DefaultValue = 0;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "TypeBill";
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsReg = true;
            this.editType.Location = new System.Drawing.Point(25, 133);
            this.editType.Name = "editType";
            this.editType.Size = new System.Drawing.Size(375, 21);
            this.editType.TabIndex = 5;
            this.editType.TitleLabel = "Type bill";
            //
            // editNumber
            //
            this.editNumber.FieldData = "Notes";
            this.editNumber.IsLabel = true;
            this.editNumber.Location = new System.Drawing.Point(25, 30);
            this.editNumber.Name = "editNumber";
            this.editNumber.Size = new System.Drawing.Size(375, 20);
            this.editNumber.TabIndex = 0;
            this.editNumber.TitleLabel = "Tax ID";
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
            this.editPayment.Location = new System.Drawing.Point(25, 187);
            this.editPayment.Name = "editPayment";
            this.editPayment.Size = new System.Drawing.Size(375, 21);
            this.editPayment.TabIndex = 7;
            this.editPayment.TitleLabel = "Payment";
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
            this.pickerStartTime.Location = new System.Drawing.Point(25, 333);
            this.pickerStartTime.Name = "pickerStartTime";
            this.pickerStartTime.Size = new System.Drawing.Size(177, 20);
            this.pickerStartTime.TabIndex = 12;
            this.pickerStartTime.TitleLabel = "From time";
            this.pickerStartTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerStartTime.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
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
            this.pickerEndTime.Location = new System.Drawing.Point(223, 333);
            this.pickerEndTime.Name = "pickerEndTime";
            this.pickerEndTime.Size = new System.Drawing.Size(177, 20);
            this.pickerEndTime.TabIndex = 13;
            this.pickerEndTime.TitleLabel = "To time";
            this.pickerEndTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerEndTime.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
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
            this.editEditor.Location = new System.Drawing.Point(223, 244);
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new System.Drawing.Size(177, 20);
            this.editEditor.TabIndex = 9;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
            //
            // FormMergeReport
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 442);
            this.Name = "FormMergeReport";
            this.RegVersion = 6;
            this.Text = "Merge report";
            this.TypeGraph = QuasaLin.ArbDBClass.TypeGraph.None;
			this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DorleVel.UsersEdit editUsers;
        private DorleVel.CustomersEdit editCustomers;
        private DorleVel.TypeBillBox editType;
        public QuasaLin.ArbDBTextBox editNumber;
        public DorleVel.PaymentBox editPayment;
        private QuasaLin.ArbDBDateTimePicker pickerEndTime;
        private QuasaLin.ArbDBDateTimePicker pickerStartTime;
        private DorleVel.EditorEdit editEditor;
    }
}
