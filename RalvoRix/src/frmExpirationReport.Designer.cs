using System.Windows.Forms;

namespace RalvoRix
{
    public class frmExpirationReport : DorleVel.ArbPluginFormReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private DorleVel.GroupsEdit editGroups;
        private DorleVel.MaterialsEdit editMaterials;
        private DorleVel.StoresEdit editStores;

        private System.ComponentModel.IContainer components = null;
        private DorleVel.UnityBox editUntiy;
        public DorleVel.PartsEdit editParts;
        public QuasaLin.ArbDBCheckBox checkShowAfterDate;

        public frmExpirationReport()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            this.RegName = "serial_number_report";
            startSetting();
            base.loadForm();

            editStores.execute(con);
            editGroups.execute(con);
            editParts.execute(con);
            editMaterials.execute(con);

            editUntiy.execute();
            editUntiy.setNumber(0);

        }

        private void FormMaterialsInventoryReport_Shown(object sender, System.EventArgs e)
        {
            if (GuidValue != "00000000-0000-0000-0000-000000000000")
            {
                editMaterials.GuidValue = GuidValue;
            }
        }

        public void startSetting()
        {
            listView.startColBody();

            listView.addColumnColor();

            listView.addColumnStr(1f, "Code", "Code");
            listView.addColumnStr(1f, "Name", "Name");
            listView.addColumnStr(1f, "GroupName", "Group").isView = false;
            listView.addColumnStr(1f, "Unity", "Unity").isView = false;
            listView.addColumnStr(1f, "Barcode", "Barcode").isView = false;
            listView.addColumnQty(1f, "Weigh", "Weigh").isView = false;
            listView.addColumnStr(1f, "Form", "Style").isView = false;
            listView.addColumnStr(1f, "Size", "Size").isView = false;
            listView.addColumnStr(1f, "Factory", "Factory").isView = false;
            listView.addColumnQty(1f, "MinLimit", "Minimum limit").isView = false;
            listView.addColumnQty(1f, "OrderLimit", "Order limit").isView = false;
            listView.addColumnDate(1f, "ExpireDate", "Expiration date");
            listView.addColumnQty(1f, "Qty", "Qty");

            listView.addColumnMat("MaterialGUID");

            listView.reloadBox("ExpirationReport");
        }

        protected override void previewReport()
        {
            int ind = editUntiy.getNumber() - 1;
            this.Sql = "EXECUTE proExpirationReport " + QuasaLin.ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + QuasaLin.ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            this.Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editMaterials.GuidValue);
            this.Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editGroups.getReportGUID());
            this.Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editStores.getReportGUID());
            this.Sql += ", " + QuasaLin.ArbDBConvert.quotedInt32(ind);
            this.Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(this.IsLatin);
            this.Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editParts.GuidValue);

            this.Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(checkShowAfterDate.Checked);

            this.TitleReport = "Expiration date report";

            this.FileName = "MaterialsExpirationReport";

            base.previewReport();
        }

        public override void setFocusReport()
        {
            editMaterials.Focus();
        }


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
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.editGroups = new DorleVel.GroupsEdit();
            this.editStores = new DorleVel.StoresEdit();
            this.editUntiy = new DorleVel.UnityBox();
            this.editParts = new DorleVel.PartsEdit();
            this.checkShowAfterDate = new QuasaLin.ArbDBCheckBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editUntiy);
            this.panelReport.Controls.Add(this.editStores);
            this.panelReport.Controls.Add(this.editParts);
            this.panelReport.Controls.Add(this.editGroups);
            this.panelReport.Controls.Add(this.editMaterials);
            this.panelReport.Controls.Add(this.checkShowAfterDate);
            this.panelReport.Size = new System.Drawing.Size(662, 338);
            this.panelReport.Controls.SetChildIndex(this.checkShowAfterDate, 0);
            this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
            this.panelReport.Controls.SetChildIndex(this.editParts, 0);
            this.panelReport.Controls.SetChildIndex(this.editStores, 0);
            this.panelReport.Controls.SetChildIndex(this.editUntiy, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(225, 289);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(222, 255);
            this.pickerEnd.TabIndex = 6;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 255);
            this.pickerBegin.TabIndex = 5;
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
            this.buttonClose.Location = new System.Drawing.Point(520, 8);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            // 
            // editMaterials
            // 
            this.editMaterials.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editMaterials.FieldCode = "Code";
            this.editMaterials.FieldData = "Material";
            this.editMaterials.FieldGUID = "GUID";
            this.editMaterials.FieldLatinName = "LatinName";
            this.editMaterials.FieldName = "Name";
            this.editMaterials.FieldNumber = "Number";
            this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
            this.editMaterials.IndexReport = 0;
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.IsReg = true;
            this.editMaterials.Location = new System.Drawing.Point(25, 30);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new System.Drawing.Size(375, 20);
            this.editMaterials.TabIndex = 0;
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TitleLabel = "Material";
            this.editMaterials.Where = " IsView = 1 ";
            // 
            // editGroups
            // 
            this.editGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGroups.FieldCode = "Code";
            this.editGroups.FieldData = "Group";
            this.editGroups.FieldGUID = "GUID";
            this.editGroups.FieldLatinName = "LatinName";
            this.editGroups.FieldName = "Name";
            this.editGroups.FieldNumber = "Number";
            this.editGroups.IndexReport = 1;
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.IsReg = true;
            this.editGroups.Location = new System.Drawing.Point(25, 75);
            this.editGroups.Name = "editGroups";
            this.editGroups.Size = new System.Drawing.Size(375, 20);
            this.editGroups.TabIndex = 1;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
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
            this.editStores.IsLabel = true;
            this.editStores.IsMenuGeneral = true;
            this.editStores.IsReg = true;
            this.editStores.Location = new System.Drawing.Point(25, 165);
            this.editStores.Name = "editStores";
            this.editStores.Size = new System.Drawing.Size(375, 20);
            this.editStores.TabIndex = 3;
            this.editStores.TableName = "Stores";
            this.editStores.TitleLabel = "Store";
            this.editStores.Where = " IsView = 1 ";
            // 
            // editUntiy
            // 
            this.editUntiy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUntiy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editUntiy.ColorEnter = System.Drawing.Color.Azure;
            this.editUntiy.ColorLeave = System.Drawing.Color.White;
            this.editUntiy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editUntiy.FormattingEnabled = true;
            this.editUntiy.IsLabel = true;
            this.editUntiy.IsReg = true;
            this.editUntiy.Location = new System.Drawing.Point(25, 210);
            this.editUntiy.Name = "editUntiy";
            this.editUntiy.Size = new System.Drawing.Size(375, 21);
            this.editUntiy.TabIndex = 4;
            this.editUntiy.TitleLabel = "Unity";
            // 
            // editParts
            // 
            this.editParts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParts.FieldCode = "Code";
            this.editParts.FieldData = "Part";
            this.editParts.FieldGUID = "GUID";
            this.editParts.FieldLatinName = "LatinName";
            this.editParts.FieldName = "Name";
            this.editParts.FieldNumber = "Number";
            this.editParts.IndexReport = 2;
            this.editParts.IsLabel = true;
            this.editParts.IsMenuGeneral = true;
            this.editParts.IsSaveDefault = true;
            this.editParts.IsSmartInput = true;
            this.editParts.Location = new System.Drawing.Point(25, 120);
            this.editParts.Name = "editParts";
            this.editParts.Size = new System.Drawing.Size(375, 20);
            this.editParts.TabIndex = 2;
            this.editParts.TableName = "Parts";
            this.editParts.TitleLabel = "Part";
            // 
            // checkShowAfterDate
            // 
            this.checkShowAfterDate.DefaultValue = true;
            this.checkShowAfterDate.FieldData = "IsView";
            this.checkShowAfterDate.IsReg = true;
            this.checkShowAfterDate.Location = new System.Drawing.Point(25, 291);
            this.checkShowAfterDate.Name = "checkShowAfterDate";
            this.checkShowAfterDate.Size = new System.Drawing.Size(375, 17);
            this.checkShowAfterDate.TabIndex = 101;
            this.checkShowAfterDate.Text = "Show the expiry date outside the period";
            this.checkShowAfterDate.UseVisualStyleBackColor = true;
            // 
            // frmExpirationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 383);
            this.Items = "MaterialsExpirationReport\r\nMaterialsExpirationReport_ar\r\nMaterialsExpirationReport" +
    "_ar_tp";
            this.Name = "frmExpirationReport";
            this.RegVersion = 2;
            this.Text = "Expiration date report";
            this.Shown += new System.EventHandler(this.FormMaterialsInventoryReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

    }
}
