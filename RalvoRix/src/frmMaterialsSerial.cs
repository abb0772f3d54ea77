/*
 * A report form that lists serial-number records filtered by a date range, serial text, material,
 * group, store, customer and account. loadForm sets the form's registry name, builds the result
 * columns, lets the base form load, then fills the lookup editors through con. previewReport turns
 * the current filters into one EXECUTE statement and hands it to the base class with a title and a
 * layout name.
 */
namespace RalvoRix
{
    #region Using

    using QuasaLin;
    using DorleVel;
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion Using

    public class frmMaterialsSerial : ArbPluginFormReport
    {
        private GroupsEdit editGroups;
        private MaterialsEdit editMaterials;
        private UsersEdit editUsers;
        private StoresEdit editStores;
        public ArbDBTextBox editSerialNumber;
        private CustomersEdit editCustomers;
        private AccountsEdit editAccounts;
        private DorleVel.CostCenterEdit editCostCenter;
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public frmMaterialsSerial()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Start Functions

        protected override void loadForm()
        {
            // RegName is assigned before the columns are built and before the base form loads.
            RegName = "serial_number_report";
            startSetting();
            base.loadForm();

            // The lookup editors are filled only after base.loadForm has run.
            editStores.execute(con);
            editGroups.execute(con);
            editMaterials.execute(con);
            editUsers.execute(con);
            editCustomers.execute(con);
            editAccounts.execute(con);
        }

        private void FormMaterialsInventoryReport_Shown(object sender, EventArgs e)
        {
            // When the form is opened with a material GUID other than the all-zero one, that
            // material is preselected.
            if (GuidValue != "00000000-0000-0000-0000-000000000000")
                editMaterials.GuidValue = GuidValue;
        }

        public void startSetting()
        {
            // The colour column comes first; MatCode and MatUnity are built but hidden, and the
            // GUID, bill, account and material columns carry identifiers.
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1.5, "SN", "Serial Number");
            listView.addColumnDate(1, "Date", "Date");
            listView.addColumnStr(1, "TypeBill", "Type Bill");
            listView.addColumnStr(1, "Number", "Number");

            listView.addColumnStr(1, "MatCode", "Code").isView = false;
            listView.addColumnStr(1, "MatName", "Name");
            listView.addColumnPrice(1, "Price", "Price");
            listView.addColumnStr(1, "MatUnity", "Unity").isView = false;
            listView.addColumnGuid("MatBarCode");
            listView.addColumnStr(1, "CustomerName", "Customer");
            listView.addColumnBill("BillGUID");
            listView.addColumnAcc("AccGUID");
            listView.addColumnMat("MatGUID");
            listView.reloadBox("MaterialsSerialReport");
        }

        #endregion Start Functions

        #region Report Process

        protected override void previewReport()
        {
            // The arguments are positional: begin date, end date, serial text, material, group,
            // store, customer, account, then the language flag, so any change must keep the
            // procedure's parameter order.
            Sql = "EXECUTE proMaterialsSerialReport " +
                  ArbDBConvert.quotedDate(pickerBegin.Value) +
                  ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            Sql += ", " + ArbDBConvert.quotedStr(editSerialNumber.Text);
            Sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue);
            // Groups and stores pass getReportGUID(), while the other editors pass GuidValue
            // directly.
            Sql += ", " + ArbDBConvert.quotedGuid(editGroups.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editStores.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.GuidValue);
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);

            // The title and file name are set before the base call that uses them.
            TitleReport = "Serial number report";
            FileName = "MaterialsSerialReport";
            base.previewReport();
        }

        #endregion Report Process

        private void pickerBegin_ValueChanged(object sender, EventArgs e)
        {
        }

        private void pickerEnd_ValueChanged(object sender, EventArgs e)
        {
        }

        public override void setFocusReport()
        {
            // The serial-number box is the field that receives focus.
            editSerialNumber.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter editors, places them on panelReport, and sets each editor's table,
        /// fields and Where filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.editGroups = new DorleVel.GroupsEdit();
            this.editUsers = new DorleVel.UsersEdit();
            this.editStores = new DorleVel.StoresEdit();
            this.editSerialNumber = new QuasaLin.ArbDBTextBox();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editStores);
            this.panelReport.Controls.Add(this.editMaterials);
            this.panelReport.Controls.Add(this.editGroups);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.editSerialNumber);
            this.panelReport.Size = new System.Drawing.Size(635, 339);
            this.panelReport.Controls.SetChildIndex(this.editSerialNumber, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
            this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.editStores, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(200, 289);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 255);
            this.pickerEnd.TabIndex = 9;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            this.pickerEnd.ValueChanged += new System.EventHandler(this.pickerEnd_ValueChanged);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 255);
            this.pickerBegin.TabIndex = 8;
            this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.pickerBegin.ValueChanged += new System.EventHandler(this.pickerBegin_ValueChanged);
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
            this.buttonClose.Location = new System.Drawing.Point(495, 8);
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
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.IsReg = true;
            this.editMaterials.Location = new System.Drawing.Point(223, 120);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new System.Drawing.Size(177, 20);
            this.editMaterials.TabIndex = 4;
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
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.IsReg = true;
            this.editGroups.Location = new System.Drawing.Point(25, 120);
            this.editGroups.Name = "editGroups";
            this.editGroups.Size = new System.Drawing.Size(177, 20);
            this.editGroups.TabIndex = 3;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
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
            this.editUsers.Location = new System.Drawing.Point(25, 210);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(375, 20);
            this.editUsers.TabIndex = 7;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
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
            this.editStores.Size = new System.Drawing.Size(177, 20);
            this.editStores.TabIndex = 5;
            this.editStores.TableName = "Stores";
            this.editStores.TitleLabel = "Store";
            this.editStores.Where = " IsView = 1 ";
            // 
            // editSerialNumber
            // 
            this.editSerialNumber.FieldData = "Notes";
            this.editSerialNumber.IndexReport = 0;
            this.editSerialNumber.IsLabel = true;
            this.editSerialNumber.Location = new System.Drawing.Point(25, 30);
            this.editSerialNumber.Name = "editSerialNumber";
            this.editSerialNumber.Size = new System.Drawing.Size(375, 20);
            this.editSerialNumber.TabIndex = 0;
            this.editSerialNumber.TitleLabel = "Serial Number";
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
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.IsReg = true;
            this.editCustomers.Location = new System.Drawing.Point(25, 75);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(177, 20);
            this.editCustomers.TabIndex = 1;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldData = "Account";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsReg = true;
            this.editAccounts.Location = new System.Drawing.Point(223, 75);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(177, 20);
            this.editAccounts.TabIndex = 2;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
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
            this.editCostCenter.Location = new System.Drawing.Point(223, 165);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(177, 20);
            this.editCostCenter.TabIndex = 6;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // frmMaterialsSerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 384);
            this.Items = "MaterialsSerialReport\r\nMaterialsSerialReport_ar\r\nMaterialsSerialReport_ar_tp";
            this.Name = "frmMaterialsSerial";
            this.Text = "Serial number report";
            this.Shown += new System.EventHandler(this.FormMaterialsInventoryReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
