/*
 * A report form that turns a date range, two store pickers and several check boxes into one
 * stored-procedure call, then hands that call to the inherited preview. loadForm first registers
 * the list columns and totals through startSetting, then runs the base load, and then fills both
 * store pickers from the connection. The daily, input and output check boxes drive
 * changeShowDaily, which enables the matching list items; it runs once at setup and again on every
 * toggle. previewReport reads the same controls when it builds the SQL text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;

namespace EvviLix
{
    /// <summary>
    /// Relies on members inherited from ArbPluginFormReport, such as listView, pickerBegin,
    /// pickerEnd, con, Sql and IsLatin.
    /// </summary>
    public class frmStoreReport : ArbPluginFormReport
    {
        public ArbDBCheckBox checkShowDaily;
        public ArbDBCheckBox checkCostPrice;
        public ArbDBCheckBox checkStoreIn;
        public ArbDBCheckBox checkStoreOut;
        private StoresEdit editStores;
        public ArbDBCheckBox checkPublicStore;
        /// <summary>
        /// Supplies the fourth procedure argument, but only while checkPublicStore is unchecked.
        /// </summary>
        private StoresEdit editStoresPublic;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmStoreReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// startSetting runs before base.loadForm, so the columns and totals already exist when the
        /// base load runs.
        /// </summary>
        protected override void loadForm()
        {
            RegName = "store_report";

            this.startSetting();
            base.loadForm();

            // Each picker is filled from the database before any value is assigned to it; the
            // public picker is then preset to a fixed GUID.
            this.editStores.execute(this.con);
            this.editStoresPublic.execute(this.con);
            this.editStoresPublic.GuidValue = "8DC7CF8C-527C-5CD9-C2DD-E9FD4D713CF2";


        }

        /// <summary>
        /// Body columns are declared first and totals second. The second argument of each total
        /// names a body column, so "QtyInAll" sums "QtyIn". Renaming a body column means renaming
        /// the totals that point to it.
        /// </summary>
        public void startSetting()
        {
            listView.startColBody();

            listView.addColumnColor();
            listView.addColumnDate(2, "Date", "Date");
            listView.addColumnStr(2, "StoreName", "Store");
            listView.addColumnGuid("StoreGUID");
            listView.addColumnPrice(1, "TotalPos", "Total Pos").isView = true;
            listView.addColumnStr(1, "Total", "Total").isView = false;
            listView.addColumnPrice(1, "Disc", "Discount").isView = false;
            listView.addColumnStr(1, "Extra", "Extra").isView = false;
            listView.addColumnPrice(1, "Tax", "Tax").isView = false;
            listView.addColumnPrice(1, "TotalFinal", "Net").isView = false;
            listView.addColumnPrice(1, "PayCash", "Cash payment").isView = false;
            listView.addColumnPrice(1, "PayBank", "Bank payment").isView = false;
            listView.addColumnPrice(1, "TotalNet", "Final").isView = false;
            listView.addColumnPrice(1, "TotalNetIn", "Net income").isView = false;
            listView.addColumnPrice(1, "TotalNetOut", "Net out").isView = false;
            listView.addColumnPrice(1, "Monetary", "Monetary");
            listView.addColumnPrice(1, "Futures", "Futures");
            listView.addColumnPrice(1, "Bank", "Bank").isView = false;
            listView.addColumnPrice(1, "Bond", "Bonds");
            listView.addColumnPrice(1, "Balance", "Balance").isView = false;
            listView.addColumnPrice(1, "TotalCash", "Total cash");
            listView.addColumnPrice(1, "Qty", "Qty");
            listView.addColumnPrice(1, "QtyIn", "Qty income");
            listView.addColumnPrice(1, "QtyOut", "Qty output");

            listView.startColTotal();
            listView.addTotalPrice(1, "TotalPosAll", "TotalPos", "Total Pos");
            listView.addTotalPrice(1, "TotalNetAll", "TotalNet", "Net");
            listView.addTotalPrice(1, "MonetaryAll", "Monetary", "Monetary");
            listView.addTotalPrice(1, "FuturesAll", "Futures", "Futures");
            listView.addTotalPrice(1, "BondAll", "Bond", "Bonds");
            listView.addTotalPrice(1, "BalanceAll", "Balance", "Balance");
            listView.addTotalPrice(1, "TotalNetAll", "TotalNet", "Net");
            listView.addTotalPrice(1, "TotalNetInAll", "TotalNetIn", "Net income");
            listView.addTotalPrice(1, "TotalNetOutAll", "TotalNetOut", "Net out");
            listView.addTotalPrice(1, "TotalCashAll", "TotalCash", "Total cash");
            listView.addTotalPrice(1, "QtyAll", "Qty", "Qty");
            listView.addTotalPrice(1, "QtyInAll", "QtyIn", "Qty income");
            listView.addTotalPrice(1, "QtyOutAll", "QtyOut", "Qty output");

            // Reloads the list under the "StoreReport" key once every column has been declared.
            listView.reloadBox("StoreReport");

            // Brings the item states in line with the check boxes as they stand after loading.
            this.changeShowDaily();
        }

        private void checkShowDaily_CheckedChanged(object sender, EventArgs e)
        {
            changeShowDaily();
        }

        /// <summary>
        /// Each check box enables exactly one list item: daily shows "Date", input shows "QtyIn"
        /// and output shows "QtyOut".
        /// </summary>
        private void changeShowDaily()
        {
            listView.setEnableItems("Date", checkShowDaily.Checked);
            listView.setEnableItems("QtyIn", checkStoreIn.Checked);
            listView.setEnableItems("QtyOut", checkStoreOut.Checked);
        }

        private void checkStoreIn_CheckedChanged(object sender, EventArgs e)
        {
            changeShowDaily();
        }

        private void checkStoreOut_CheckedChanged(object sender, EventArgs e)
        {
            changeShowDaily();
        }

        /// <summary>
        /// Builds the SQL before calling base.previewReport, which runs the report using Sql,
        /// TitleReport and FileName.
        /// </summary>
        protected override void previewReport()
        {

            String publicGuid = "00000000-0000-0000-0000-000000000000";

            // When the box is checked, the default GUID string above is sent in place of the
            // public picker's value.
            if (!checkPublicStore.Checked)
            {
                publicGuid = editStoresPublic.GuidValue;
            }


            // The arguments are positional and must keep this order: begin date, end date, store,
            // public store, daily, input, output, cost-price flag, Latin flag. The end date goes
            // through quotedDateEnd rather than quotedDate.
            this.Sql = "EXECUTE proStoreReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            this.Sql += ", " + ArbDBConvert.quotedGuid(this.editStores.GuidValue);
            this.Sql += ", " + ArbDBConvert.quotedGuid(publicGuid);
            this.Sql += ", " + ArbDBConvert.quotedBool(checkShowDaily.Checked);
            this.Sql += ", " + ArbDBConvert.quotedBool(checkStoreIn.Checked);
            this.Sql += ", " + ArbDBConvert.quotedBool(checkStoreOut.Checked);
            // This flag comes from the box captioned "Show standard invoices", which the form
            // never toggles in changeShowDaily.
            this.Sql += ", " + ArbDBConvert.quotedBool(checkCostPrice.Checked);
            this.Sql += ", " + ArbDBConvert.quotedBool(IsLatin);

            this.TitleReport = "Warehouse movement report";
            this.FileName = "StoreDistributionReport";

            base.previewReport();

        }

        /// <summary>
        /// Puts the cursor in the main store picker when the report receives focus.
        /// </summary>
        public override void setFocusReport()
        {
            this.editStores.Focus();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when disposing is true; base.Dispose runs in
            // both cases.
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
            this.checkShowDaily = new QuasaLin.ArbDBCheckBox();
            this.checkCostPrice = new QuasaLin.ArbDBCheckBox();
            this.checkStoreOut = new QuasaLin.ArbDBCheckBox();
            this.checkStoreIn = new QuasaLin.ArbDBCheckBox();
            this.editStores = new DorleVel.StoresEdit();
            this.checkPublicStore = new QuasaLin.ArbDBCheckBox();
            this.editStoresPublic = new DorleVel.StoresEdit();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editStores);
            this.panelReport.Controls.Add(this.editStoresPublic);
            this.panelReport.Controls.Add(this.checkPublicStore);
            this.panelReport.Controls.Add(this.checkStoreIn);
            this.panelReport.Controls.Add(this.checkStoreOut);
            this.panelReport.Controls.Add(this.checkCostPrice);
            this.panelReport.Controls.Add(this.checkShowDaily);
            this.panelReport.Size = new System.Drawing.Size(638, 292);
            this.panelReport.Controls.SetChildIndex(this.checkShowDaily, 0);
            this.panelReport.Controls.SetChildIndex(this.checkCostPrice, 0);
            this.panelReport.Controls.SetChildIndex(this.checkStoreOut, 0);
            this.panelReport.Controls.SetChildIndex(this.checkStoreIn, 0);
            this.panelReport.Controls.SetChildIndex(this.checkPublicStore, 0);
            this.panelReport.Controls.SetChildIndex(this.editStoresPublic, 0);
            this.panelReport.Controls.SetChildIndex(this.editStores, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(204, 244);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 120);
            this.pickerEnd.TabIndex = 3;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 120);
            this.pickerBegin.TabIndex = 2;
            this.pickerBegin.Value = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonClose.Location = new System.Drawing.Point(499, 8);
            // 
            // checkShowDaily
            // 
            this.checkShowDaily.DefaultValue = true;
            this.checkShowDaily.FieldData = "IsView";
            this.checkShowDaily.IsReg = true;
            this.checkShowDaily.Location = new System.Drawing.Point(25, 228);
            this.checkShowDaily.Name = "checkShowDaily";
            this.checkShowDaily.Size = new System.Drawing.Size(375, 17);
            this.checkShowDaily.TabIndex = 7;
            this.checkShowDaily.Text = "Show on a daily basis";
            this.checkShowDaily.UseVisualStyleBackColor = true;
            this.checkShowDaily.CheckedChanged += new System.EventHandler(this.checkShowDaily_CheckedChanged);
            // 
            // checkCostPrice
            // 
            this.checkCostPrice.DefaultValue = true;
            this.checkCostPrice.FieldData = "IsView";
            this.checkCostPrice.IsReg = true;
            this.checkCostPrice.Location = new System.Drawing.Point(25, 251);
            this.checkCostPrice.Name = "checkCostPrice";
            this.checkCostPrice.Size = new System.Drawing.Size(375, 17);
            this.checkCostPrice.TabIndex = 8;
            this.checkCostPrice.Text = "Show standard invoices";
            this.checkCostPrice.UseVisualStyleBackColor = true;
            // 
            // checkStoreOut
            // 
            this.checkStoreOut.Checked = true;
            this.checkStoreOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkStoreOut.DefaultValue = true;
            this.checkStoreOut.FieldData = "IsView";
            this.checkStoreOut.IsReg = true;
            this.checkStoreOut.Location = new System.Drawing.Point(25, 205);
            this.checkStoreOut.Name = "checkStoreOut";
            this.checkStoreOut.Size = new System.Drawing.Size(375, 17);
            this.checkStoreOut.TabIndex = 6;
            this.checkStoreOut.Text = "Show output of warehouse";
            this.checkStoreOut.UseVisualStyleBackColor = true;
            this.checkStoreOut.CheckedChanged += new System.EventHandler(this.checkStoreOut_CheckedChanged);
            // 
            // checkStoreIn
            // 
            this.checkStoreIn.Checked = true;
            this.checkStoreIn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkStoreIn.DefaultValue = true;
            this.checkStoreIn.FieldData = "IsView";
            this.checkStoreIn.IsReg = true;
            this.checkStoreIn.Location = new System.Drawing.Point(25, 182);
            this.checkStoreIn.Name = "checkStoreIn";
            this.checkStoreIn.Size = new System.Drawing.Size(375, 17);
            this.checkStoreIn.TabIndex = 5;
            this.checkStoreIn.Text = "Show input of warehouse";
            this.checkStoreIn.UseVisualStyleBackColor = true;
            this.checkStoreIn.CheckedChanged += new System.EventHandler(this.checkStoreIn_CheckedChanged);
            // 
            // editStores
            // 
            this.editStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStores.FieldCode = "Code";
            this.editStores.FieldGUID = "GUID";
            this.editStores.FieldLatinName = "LatinName";
            this.editStores.FieldName = "Name";
            this.editStores.FieldNumber = "Number";
            this.editStores.IndexReport = 0;
            this.editStores.IsLabel = true;
            this.editStores.IsMenuGeneral = true;
            this.editStores.IsReg = true;
            this.editStores.Location = new System.Drawing.Point(25, 30);
            this.editStores.Name = "editStores";
            this.editStores.Size = new System.Drawing.Size(375, 20);
            this.editStores.TabIndex = 0;
            this.editStores.TableName = "Stores";
            this.editStores.TitleLabel = "Store";
            this.editStores.Where = " IsView = 1 ";
            // 
            // checkPublicStore
            // 
            this.checkPublicStore.IsReg = true;
            this.checkPublicStore.Location = new System.Drawing.Point(25, 159);
            this.checkPublicStore.Name = "checkPublicStore";
            this.checkPublicStore.Size = new System.Drawing.Size(375, 17);
            this.checkPublicStore.TabIndex = 4;
            this.checkPublicStore.Text = "Show public warehouse";
            this.checkPublicStore.UseVisualStyleBackColor = true;
            // 
            // editStoresPublic
            // 
            this.editStoresPublic.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStoresPublic.FieldCode = "Code";
            this.editStoresPublic.FieldGUID = "GUID";
            this.editStoresPublic.FieldLatinName = "LatinName";
            this.editStoresPublic.FieldName = "Name";
            this.editStoresPublic.FieldNumber = "Number";
            this.editStoresPublic.IndexReport = 1;
            this.editStoresPublic.IsLabel = true;
            this.editStoresPublic.IsMenuGeneral = true;
            this.editStoresPublic.IsReg = true;
            this.editStoresPublic.Location = new System.Drawing.Point(25, 75);
            this.editStoresPublic.Name = "editStoresPublic";
            this.editStoresPublic.Size = new System.Drawing.Size(375, 20);
            this.editStoresPublic.TabIndex = 1;
            this.editStoresPublic.TableName = "Stores";
            this.editStoresPublic.TitleLabel = "Store public";
            this.editStoresPublic.Where = " IsView = 1 ";
            // 
            // frmStoreReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(638, 337);
            this.Name = "frmStoreReport";
            this.Text = "Warehouse movement report";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
