/*
 * Lets the user filter a material properties report by date range, material, group, part, store
 * and unit, then passes a stored-procedure call to the inherited report base. loadForm defines the
 * grid columns and fills the pickers from the connection. The Shown handler copies the form's
 * GuidValue into the material picker. previewReport turns the current picker values into the
 * EXECUTE text and then calls the base preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace RalvoRix
{
    public class frmMaterialPropertiesReport : ArbPluginFormReport
    {
        private GroupsEdit editGroups;
        private MaterialsEdit editMaterials;
        private StoresEdit editStores;
        private UnityBox editUntiy;
        public PartsEdit editParts;
        private System.ComponentModel.IContainer components = null;

        public frmMaterialPropertiesReport()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets RegName and defines the columns before base.loadForm runs, then loads each picker
        /// from this.con and resets the unit box to number 0.
        /// </summary>
        protected override void loadForm()
        {
            this.RegName = "material_properties_report";
            this.startSetting();
            base.loadForm();
            this.editStores.execute(this.con);
            this.editGroups.execute(this.con);
            this.editParts.execute(this.con);
            this.editMaterials.execute(this.con);
            this.editUntiy.execute();
            this.editUntiy.setNumber(0);
        }

        private void FormMaterialsInventoryReport_Shown(object sender, EventArgs e)
        {
            if (base.GuidValue != "00000000-0000-0000-0000-000000000000")
            {
                this.editMaterials.GuidValue = base.GuidValue;
            }
        }

        /// <summary>
        /// Columns with isView set to false are defined but start hidden, and the MaterialGUID
        /// column is added after all the others.
        /// </summary>
        public void startSetting()
        {
            this.listView.startColBody();
            this.listView.addColumnColor();
            this.listView.addColumnStr(1.0, "Code", "Code");
            this.listView.addColumnStr(1.0, "Name", "Name");
            this.listView.addColumnStr(1.0, "GroupName", "Group").isView = false;
            this.listView.addColumnStr(1.0, "Unity", "Unity").isView = false;
            this.listView.addColumnStr(1.0, "Barcode", "Barcode").isView = false;
            this.listView.addColumnQty(1.0, "Weigh", "Weigh").isView = false;
            this.listView.addColumnStr(1.0, "Form", "Style").isView = false;
            this.listView.addColumnStr(1.0, "Factory", "Factory").isView = false;
            this.listView.addColumnQty(1.0, "MinLimit", "Minimum limit").isView = false;
            this.listView.addColumnQty(1.0, "OrderLimit", "Order limit").isView = false;
            this.listView.addColumnStr(1.0, "SizeItems", "Size properties");
            this.listView.addColumnStr(1.0, "ColorItems", "Color properties");
            this.listView.addColumnQty(1.0, "Qty", "Qty");
            this.listView.addColumnQty(1.0, "BonusQty", "Gifts").isView = false;
            this.listView.addColumnMat("MaterialGUID");
            this.listView.reloadBox("MaterialPropertiesReport");
        }

        protected override void previewReport()
        {
            // The procedure receives one less than the unit box's number, so a number of 2 is sent
            // as 1.
            int number = this.editUntiy.getNumber() - 1;
            // Arguments are appended in the procedure's positional order: begin date, end date
            // (via quotedDateEnd), material, group, store, unit number, Latin flag, part.
            // Reordering these lines shifts every later argument.
            base.Sql = "EXECUTE proMaterialPropertyReport " + ArbDBConvert.quotedDate(this.pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(this.pickerEnd.Value);
            base.Sql = base.Sql + ", " + ArbDBConvert.quotedGuid(this.editMaterials.GuidValue);
            base.Sql = base.Sql + ", " + ArbDBConvert.quotedGuid(this.editGroups.getReportGUID());
            base.Sql = base.Sql + ", " + ArbDBConvert.quotedGuid(this.editStores.getReportGUID());
            base.Sql = base.Sql + ", " + ArbDBConvert.quotedInt32(number);
            base.Sql = base.Sql + ", " + ArbDBConvert.quotedBool(base.IsLatin);
            base.Sql = base.Sql + ", " + ArbDBConvert.quotedGuid(this.editParts.GuidValue);
            base.TitleReport = "Material properties report";
            base.FileName =  "MaterialPropertiesReport";
            base.previewReport();
        }

        public override void setFocusReport()
        {
            this.editMaterials.Focus();
        }

        /// <summary>
        /// The designer container is disposed only when disposing is true, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout, which also sets Items to three newline-separated report names and
        /// attaches the Shown handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editMaterials = new MaterialsEdit();
            this.editGroups = new GroupsEdit();
            this.editStores = new StoresEdit();
            this.editUntiy = new UnityBox();
            this.editParts = new PartsEdit();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            this.panelReport.Controls.Add(this.editUntiy);
            this.panelReport.Controls.Add(this.editStores);
            this.panelReport.Controls.Add(this.editParts);
            this.panelReport.Controls.Add(this.editGroups);
            this.panelReport.Controls.Add(this.editMaterials);
            this.panelReport.Size = new Size(0x299, 0x131);
            this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
            this.panelReport.Controls.SetChildIndex(this.editParts, 0);
            this.panelReport.Controls.SetChildIndex(this.editStores, 0);
            this.panelReport.Controls.SetChildIndex(this.editUntiy, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            this.listView.IsReg = true;
            this.listView.Location = new Point(420, 30);
            this.listView.Size = new Size(0xe1, 0x103);
            this.pickerEnd.Location = new Point(0xde, 0xff);
            this.pickerEnd.TabIndex = 6;
            this.pickerEnd.Value = new DateTime(0x7e1, 11, 3, 13, 0x10, 30, 0x12b);
            this.pickerBegin.Location = new Point(0x19, 0xff);
            this.pickerBegin.TabIndex = 5;
            this.pickerBegin.Value = new DateTime(0x7e2, 1, 1, 0, 0, 0, 0);
            this.buttonOK.ColorGradationTopForm = ColorTranslator.FromHtml("#f7fbff");
            this.buttonOK.ColorGradationTopTo = ColorTranslator.FromHtml("#edf3f8");
            this.buttonOK.ForeColor = Color.Black;
            this.buttonClose.ColorGradationTopForm = ColorTranslator.FromHtml("#f7fbff");
            this.buttonClose.ColorGradationTopTo = ColorTranslator.FromHtml("#edf3f8");
            this.buttonClose.ForeColor = Color.Black;
            this.buttonClose.Location = new Point(520, 8);
            this.butPreviewLatin.ColorGradationTopForm = ColorTranslator.FromHtml("#f7fbff");
            this.butPreviewLatin.ColorGradationTopTo = ColorTranslator.FromHtml("#edf3f8");
            this.butPreviewLatin.ForeColor = Color.Black;
            this.editMaterials.AutoCompleteMode = AutoCompleteMode.Suggest;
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
            this.editMaterials.Location = new Point(25, 30);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new Size(0x177, 20);
            this.editMaterials.TabIndex = 0;
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TitleLabel = "Material";
            this.editMaterials.Where = " IsView = 1 ";
            this.editGroups.AutoCompleteMode = AutoCompleteMode.Suggest;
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
            this.editGroups.Location = new Point(25, 75);
            this.editGroups.Name = "editGroups";
            this.editGroups.Size = new Size(0x177, 20);
            this.editGroups.TabIndex = 1;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
            this.editStores.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editStores.FieldCode = "Code";
            this.editStores.FieldData = "Store";
            this.editStores.FieldGUID = "GUID";
            this.editStores.FieldLatinName = "LatinName";
            this.editStores.FieldName = "Name";
            this.editStores.FieldNumber = "Number";
            this.editStores.IsLabel = true;
            this.editStores.IsMenuGeneral = true;
            this.editStores.IsReg = true;
            this.editStores.Location = new Point(25, 0xa5);
            this.editStores.Name = "editStores";
            this.editStores.Size = new Size(0x177, 20);
            this.editStores.TabIndex = 3;
            this.editStores.TableName = "Stores";
            this.editStores.TitleLabel = "Store";
            this.editStores.Where = " IsView = 1 ";
            this.editUntiy.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editUntiy.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.editUntiy.ColorEnter = Color.Azure;
            this.editUntiy.ColorLeave = Color.White;
            this.editUntiy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.editUntiy.FormattingEnabled = true;
            this.editUntiy.IsLabel = true;
            this.editUntiy.IsReg = true;
            this.editUntiy.Location = new Point(25, 210);
            this.editUntiy.Name = "editUntiy";
            this.editUntiy.Size = new Size(0x177, 0x15);
            this.editUntiy.TabIndex = 4;
            this.editUntiy.TitleLabel = "Unity";
            this.editParts.AutoCompleteMode = AutoCompleteMode.Suggest;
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
            this.editParts.Location = new Point(0x19, 120);
            this.editParts.Name = "editParts";
            this.editParts.Size = new Size(0x177, 20);
            this.editParts.TabIndex = 2;
            this.editParts.TableName = "Parts";
            this.editParts.TitleLabel = "Part";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x299, 350);
            base.Items = "MaterialPropertiesReport\r\nMaterialPropertiesReport_ar\r\nMaterialPropertiesReport_ar_tp";
            base.Name = "frmMaterialPropertiesReport";
            this.Text = "Material properties report";
            base.Shown += new EventHandler(this.FormMaterialsInventoryReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
