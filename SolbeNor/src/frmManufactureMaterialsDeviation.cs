/*
 * Builds a manufacture-materials deviation report: the user picks a date range and filters, and
 * the form turns them into one stored-procedure call whose rows fill a list view of standard,
 * actual and difference quantities with three totals. loadForm must run first: it sets the
 * registry name, defines the columns through startSetting, calls the base load, then fills the
 * pickers. previewReport later reads those same pickers in a fixed order into Sql, sets the title
 * and file name, and hands off to the base preview.
 */
using System.Data.SqlClient ;

using System.Drawing ;
using System.ComponentModel ;
using System.Windows.Forms ;

using QuasaLin ;
using SolveRix ;
using static QuasaLin.ArbDBClass ;
using DorleVel ;

namespace SolbeNor
{
    /// <summary>
    /// panelReport, listView, pickerBegin, pickerEnd and the buttons come from the base report
    /// form; this class adds the filter pickers and the two-button Type group.
    /// </summary>
    public class frmManufactureMaterialsDeviation : DorleVel.ArbPluginFormReport
    {
        private DorleVel.CurrencyBox editCurrency;
        private DorleVel.CostCenterEdit editCostCenter;
        private DorleVel.MaterialsEdit editMaterials;
        private DorleVel.UnityBox editUntiy ;
        private DorleVel.ManufacturingEdit editManufacturing;
        public DorleVel.PartsEdit editParts;
        private DorleVel.GroupsEdit editGroups;
        private SolveRix.ArbGroupBox groupShowWay;
        private SolveRix.ArbRadioButton radioRawMaterial;
        private SolveRix.ArbRadioButton radioManufacturedMaterial;

        private IContainer components = null;
        

        public frmManufactureMaterialsDeviation()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            // RegName and the column layout are set before base.loadForm runs, so the base form
            // sees them when it loads.
            RegName = "manufacture_materials_deviation" ;
            
            startSetting() ;
            base.loadForm() ;

            // The pickers are filled only after base.loadForm, and the unit box is the one picker
            // loaded without con.
            editCurrency.execute(con, true) ;
            
            editManufacturing.execute(con) ;
            editMaterials.execute(con) ;
            editCostCenter.execute(con) ;
            editGroups.execute(con) ;
            editParts.execute(con) ;
            editUntiy.execute() ;
            // Every load resets the unit filter to number 0, whatever was chosen before.
            editUntiy.setNumber(0) ;
           
        }
        public void startSetting()
        {
            // Columns added after startColBody make up each row, and those after startColTotal
            // make up the totals; reloadBox runs last so it sees the full set.
            listView.startColBody() ;
            listView.addColumnColor() ;
            listView.addColumnQty(1, "CountForms", "Count of forms") ;
            listView.addColumnStr(1, "FormName", "Form") ;
            // Hidden columns are still defined so their values stay in each row.
            listView.addColumnStr(1, "MaterialCode", "Material code").isView = false ;
            listView.addColumnStr(2, "MaterialName", "Material") ;
            listView.addColumnStr(1, "Unity", "Unity").isView = false;
            
            listView.addColumnPrice(1, "QtyStandard", "Standard quantity") ;
            listView.addColumnPrice(1, "QtyActual", "Actual quantity") ;
            listView.addColumnPrice(1, "QtyDifference", "Quantity difference") ;

            // These two columns take only a field name, with no leading number or caption.
            listView.addColumnManufacturingForm("ManufactFormGUID") ;
            listView.addColumnAcc("AccountGUID");
            
            listView.startColTotal() ;
            // Each total names the column it sums, its own key, and its caption.
            listView.addTotalPrice(1, "QtyStandardAll", "UnitCost", "Unit cost") ;
            listView.addTotalPrice(1, "QtyActualAll", "TotalCost", "Total cost") ;
            listView.addTotalPrice(1, "QtyDifferenceAll", "Deviation", "Deviation") ;
            listView.reloadBox("ManufacturingCostDeviation");
        }
        protected override void previewReport()
        {
            // Only two values are sent: 0 for raw material, which is checked by default, and 1 for
            // manufactured material.
            int nShowWay = 0 ;
            if (radioManufacturedMaterial.Checked)
                nShowWay = 1 ;
            // The unit box number is shifted down by one before it is sent, so number 0, set on
            // load, is sent as -1, and number 3 is sent as 2.
            int unityFilter =  editUntiy.getNumber() - 1 ;
            // The procedure takes its arguments by position, so the order of the appended values
            // must match its parameter list exactly; adding or moving a filter means changing both
            // sides together.
            this.Sql = "EXECUTE proManufactureMaterialsDeviationReport " + ArbDBConvert.quotedDate(pickerBegin.Value) +
                ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value) ;
            
            // Manufacturing form and currency are read through getGUID, a third accessor besides
            // the two named below.
            this.Sql += ", " + ArbDBConvert.quotedGuid(editManufacturing.getGUID()) ;

            this.Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID()) ;
            // The language flag is passed so the procedure can pick which name field to return.
            this.Sql += ", " + ArbDBConvert.quotedBool(this.IsLatin) ;
            // Cost center and group pass getReportGUID, while material and part pass GuidValue
            // directly.
            this.Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID()) ;
            this.Sql += ", " + ArbDBConvert.quotedInt32(nShowWay);
            this.Sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue) ;
            this.Sql += ", " + ArbDBConvert.quotedGuid(editGroups.getReportGUID()) ;
            this.Sql += ", " + ArbDBConvert.quotedGuid(editParts.GuidValue) ;
            // This is the eleventh value after the procedure name: two dates, then manufacturing
            // form, currency, language flag, cost center, show way, material, group and part come
            // before it.
            this.Sql += ", " + ArbDBConvert.quotedInt32(unityFilter);

            // Title and file name are set just before base.previewReport, by which point Sql is
            // complete.
            this.TitleReport = "Manufacture materials deviation" ;
            this.FileName = "ManufacturingMaterialsDeviationReport";

            base.previewReport() ;
        }
        /// <summary>
        /// The manufacturing form picker also has TabIndex 0, so focus starts at the first stop in
        /// the tab order.
        /// </summary>
        public override void setFocusReport()
        {
            editManufacturing.Focus();   
        }
        /// <summary>
        /// Only the designer container is disposed here; the base form handles the rest.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Each SetChildIndex(x, 0) moves x to the front of panelReport's z-order, so pickerEnd,
        /// called last, ends frontmost. Tab order runs manufacturing form, material, group, part,
        /// cost center, currency, unit, the two date pickers, then the Type group; IndexReport 0 to
        /// 4 goes to manufacturing form, material, group, part and cost center.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editCurrency = new DorleVel.CurrencyBox() ;
            this.editCostCenter = new DorleVel.CostCenterEdit() ;
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.editUntiy = new DorleVel.UnityBox();
            this.editManufacturing = new DorleVel.ManufacturingEdit();
            this.editGroups = new DorleVel.GroupsEdit();
            this.editParts = new DorleVel.PartsEdit();
            this.groupShowWay = new SolveRix.ArbGroupBox();
            this.radioRawMaterial = new SolveRix.ArbRadioButton();
            this.radioManufacturedMaterial = new SolveRix.ArbRadioButton();
            this.panelReport.SuspendLayout();
            this.groupShowWay.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editUntiy);
            this.panelReport.Controls.Add(this.editParts);
            this.panelReport.Controls.Add(this.editGroups);
            this.panelReport.Controls.Add(this.editMaterials);
            this.panelReport.Controls.Add(this.editManufacturing);
            this.panelReport.Controls.Add(this.groupShowWay);
            this.panelReport.Size = new System.Drawing.Size(640, 361);
            this.panelReport.Controls.SetChildIndex(this.groupShowWay, 0);
            this.panelReport.Controls.SetChildIndex(this.editManufacturing, 0);
            this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
            this.panelReport.Controls.SetChildIndex(this.editParts, 0);
            this.panelReport.Controls.SetChildIndex(this.editUntiy, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(204, 244);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(219, 315);
            this.pickerEnd.TabIndex = 8;
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(21, 315);
            this.pickerBegin.TabIndex = 7;
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(251)), ((System.Byte)(255)));
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(243)), ((System.Byte)(248)));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(251)), ((System.Byte)(255)));
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(243)), ((System.Byte)(248)));
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            this.buttonClose.Location = new System.Drawing.Point(499, 8);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(251)), ((System.Byte)(255)));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((System.Byte)(237)), ((System.Byte)(243)), ((System.Byte)(248)));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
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
            this.editCurrency.FieldData = "Currency";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "CurrencyVal";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.ItemHeight = 13;
            this.editCurrency.Location = new System.Drawing.Point(21, 221);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(375, 21);
            this.editCurrency.TabIndex = 5;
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
            this.editCostCenter.IndexReport = 4;
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(21, 176);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 4;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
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
            this.editMaterials.FunctionSearch = "funGetBarcodeGUID" ;
            this.editMaterials.IndexReport = 1;
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.IsReg = true;
            this.editMaterials.Location = new System.Drawing.Point(21, 77);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new System.Drawing.Size(375, 20);
            this.editMaterials.TabIndex = 1;
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TitleLabel = "Material";
            this.editMaterials.Where = " IsView = 1 ";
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
            this.editUntiy.Location = new System.Drawing.Point(21, 266);
            this.editUntiy.Name = "editUntiy";
            this.editUntiy.Size = new System.Drawing.Size(375, 21);
            this.editUntiy.TabIndex = 6;
            this.editUntiy.TitleLabel = "Unity";
            // 
            // editManufacturing
            // 
            this.editManufacturing.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editManufacturing.FieldCode = "Code";
            this.editManufacturing.FieldData = "ManufactFormsGUID";
            this.editManufacturing.FieldGUID = "GUID";
            this.editManufacturing.FieldLatinName = "LatinName";
            this.editManufacturing.FieldName = "Name"; 
            this.editManufacturing.FieldNumber = "Number";
            this.editManufacturing.IndexReport = 0;
            this.editManufacturing.IsLabel = true;
            this.editManufacturing.IsMenuGeneral = true;
            this.editManufacturing.Location = new System.Drawing.Point(21, 30);
            this.editManufacturing.Name = "editManufacturing";
            this.editManufacturing.Size = new System.Drawing.Size(375, 20);
            this.editManufacturing.TabIndex = 0;
            this.editManufacturing.TableName = "ManufactForms";
            this.editManufacturing.TitleLabel = "Manufacturing form";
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
            this.editGroups.IndexReport = 2;
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.IsReg = true;
            this.editGroups.Location = new System.Drawing.Point(21, 126);
            this.editGroups.Name = "editGroups";
            this.editGroups.Size = new System.Drawing.Size(177, 20);
            this.editGroups.TabIndex = 2;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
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
            this.editParts.IndexReport = 3;
            this.editParts.IsLabel = true;
            this.editParts.IsMenuGeneral = true;
            this.editParts.IsSaveDefault = true;
            this.editParts.IsSmartInput = true;
            this.editParts.Location = new System.Drawing.Point(219, 126);
            this.editParts.Name = "editParts";
            this.editParts.Size = new System.Drawing.Size(177, 20);
            this.editParts.TabIndex = 3;
            this.editParts.TableName = "Parts";
            this.editParts.TitleLabel = "Part";
            // 
            // groupShowWay
            // 
            this.groupShowWay.Controls.Add(this.radioRawMaterial);
            this.groupShowWay.Controls.Add(this.radioManufacturedMaterial);
            this.groupShowWay.Location = new System.Drawing.Point(420, 281);
            this.groupShowWay.Name = "groupShowWay";
            this.groupShowWay.Size = new System.Drawing.Size(204, 70);
            this.groupShowWay.TabIndex = 9;
            this.groupShowWay.TabStop = false;
            this.groupShowWay.Text = "Type";
            // 
            // radioRawMaterial
            // 
            this.radioRawMaterial.Checked = true;
            this.radioRawMaterial.Location = new System.Drawing.Point(17, 20);
            this.radioRawMaterial.Name = "radioRawMaterial";
            this.radioRawMaterial.Size = new System.Drawing.Size(169, 17);
            this.radioRawMaterial.TabIndex = 0;
            this.radioRawMaterial.TabStop = true;
            this.radioRawMaterial.Text = "Raw material";
            this.radioRawMaterial.UseVisualStyleBackColor = true;
            // 
            // radioManufacturedMaterial
            // 
            this.radioManufacturedMaterial.Location = new System.Drawing.Point(17, 43);
            this.radioManufacturedMaterial.Name = "radioManufacturedMaterial";
            this.radioManufacturedMaterial.Size = new System.Drawing.Size(169, 17);
            this.radioManufacturedMaterial.TabIndex = 1;
            this.radioManufacturedMaterial.Text = "Manufactured material";
            this.radioManufacturedMaterial.UseVisualStyleBackColor = true;
            // 
            // frmManufactureMaterialsDeviation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 406);
            this.Name = "frmManufactureMaterialsDeviation";
            this.RegVersion = 5;
            this.Text = "Manufacture materials deviation";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.groupShowWay.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
