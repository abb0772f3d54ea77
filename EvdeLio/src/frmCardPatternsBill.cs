using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace EvdeLio
{
    /// <summary>
    /// Card of the bill patterns (BillsPatterns) that the bills menu is built from. TypeValue is
    /// the pattern Type it edits: 1 bills, 2 standard bills. Type 0 rows belong to the transfer
    /// and assembly patterns (frmCardPatternsGeneral) and are not listed here.
    /// </summary>
    public partial class frmCardPatternsBill : ArbPluginFormCard
    {
        public frmCardPatternsBill()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            reloadCostCenter();
            reloadOptionGrid();
            reloadOptionSetting();
            editColor1.Execute();
            editColor2.Execute();

            if (TypeValue == 2)
                Text = getLang("Standard bills");
            else
                Text = getLang("Bills patterns");
            // The bill kind decides the menu group and picture of the pattern (see the bills menu).
            for (int i = 0; i < ArbPluginConst.itemsBillsPatterns.Length; i++)
            {
                editBillType.addDBRow(i, getLang(ArbPluginConst.itemsBillsPatterns[i]));
            }
            editBillType.DefaultValue = 1;

            editDefBillAcc.execute(con);
            editDefCashAcc.execute(con);
            editDefBankAcc.execute(con);
            editDefDiscAcc.execute(con);
            editDefExtraAcc.execute(con);
            editDefVatAcc.execute(con);
            editDefStore.execute(con);
            editCostCenter.execute(con);
            editDefPrice.execute(false);
            // Type is a hidden field: new patterns are stamped with TypeValue, and navigation and
            // listing keep to that type, as the other pattern cards do.
            editType.Text = TypeValue + "";
            editType.DefaultValue = TypeValue + "";
            qry.WhereNumber = "Type = " + TypeValue;
            qry.Where = "Type = " + TypeValue;
            openQry("bills_patterns");
            checkDeleteFinal.Enabled = ArbGlobal.frmMain.isActiveDeleteFinal();
        }

        /// <summary>
        /// The keys are BillsPatterns columns read by the bill forms, so they match those of
        /// frmCardPatternsGeneral.
        /// </summary>
        private void reloadCostCenter()
        {
            try
            {
                listCostCenter.Items.Clear();
                listCostCenter.AddRow("Main cost center", "IsCostCenter", false);
                listCostCenter.AddRow("Force Cost Center", "IsForceCostCenter", false);
                listCostCenter.AddRow("Cost Center belongs to bill Items", "IsCostBelongsItems", false);
                listCostCenter.AddRow("Cost Center belongs to customer", "IsCostBelongsCustomer", false);
                listCostCenter.AddRow("Cost Center belongs to total", "IsCostBelongsAccTotal", false);
                listCostCenter.AddRow("Cost Center belongs to total contra", "IsCostBelongsAccTotalContra", false);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio689", err);
            }
        }

        private void reloadOptionGrid()
        {
            try
            {
                listGrid.Items.Clear();
                listGrid.AddRow("Price", "IsPrice", true);
                listGrid.AddRow("Unity", "IsUnity", true);
                listGrid.AddRow("VAT", "IsVAT", false);
                listGrid.AddRow("Notes", "IsNotes", true);
                listGrid.AddRow("Barcode", "IsBarcode", false);
                listGrid.AddRow("Gift", "IsFieldBonusQty", false);
                listGrid.AddRow("Cost Center", "IsCostCenterItems", false);
                listGrid.AddRow("Expiry Date", "IsExpireDate", false);
                listGrid.AddRow("Extra value", "IsExtraValue", false);
                listGrid.AddRow("Extra celsius", "IsExtraRate", false);
                listGrid.AddRow("Disc value", "IsDiscValue", false);
                listGrid.AddRow("Disc celsius", "IsDiscRate", false);
                listGrid.AddRow("Size properties", "IsFieldSize", false);
                listGrid.AddRow("Color properties", "IsFieldColor", false);
                listGrid.AddRow("Consumer field", "IsFieldConsumer", false);
                listGrid.AddRow("Wholesale field", "IsFieldWholesale", false);
                listGrid.AddRow("Last purchase field", "IsFieldLast", false);
                listGrid.AddRow("Total final", "IsTotalAll", false);
                listGrid.AddRow("Material balance", "IsFieldBalance", false);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio689", err);
            }
        }

        private void reloadOptionSetting()
        {
            try
            {
                listOptions.Items.Clear();
                listOptions.AddRow("Doesn't Generate Entry", "IsNotGenerateEntry", false);
                listOptions.AddRow("Generate bond entry automatically", "IsAutoEntry", true);
                listOptions.AddRow("Calculate the tax automatically", "IsCalVAT", false);
                listOptions.AddRow("Affect the price of the customer", "IsAffectCustPrice", false);
                listOptions.AddRow("Affect the last purchase price", "IsAffectLastPrice", false);
                listOptions.AddRow("Affect the cost price", "IsAffectCostPrice", false);
                listOptions.AddRow("Affect the profit", "IsAffectProfit", true);
                listOptions.AddRow("Show field Distributor", "IsShowEditor", false);
                listOptions.AddRow("Doesn't post to Warehouses", "IsNotPostWarehouses", false);
                listOptions.AddRow("Auto Post to Warehouses", "IsAutoWarehouses", true);
                listOptions.AddRow("Show Payment Calculator", "IsShowPaid", false);
                listOptions.AddRow("Show reference number", "IsShowNumberRegester", false);
                listOptions.AddRow("Show field Discount", "IsShowDisc", false);
                listOptions.AddRow("Show field Tax", "IsShowTax", false);
                listOptions.AddRow("Show field Extra", "IsShowExtra", false);
                listOptions.AddRow("Show field First payment", "IsShowPayFirst", false);
                listOptions.AddRow("Show the bank payment", "IsShowPayFirstBank", false);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio689", err);
            }
        }

        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                // A pattern still used by a bill cannot be removed.
                if (!qry.isCheckDelete("Bills", "BillsPatternsGUID", qryRow.GUID))
                    uResult = false;
                return;
            }
            if (listOptions.getChecked("IsNotPostWarehouses"))
            {
                listOptions.setChecked("IsAutoWarehouses", false);
            }
            // An automatic entry needs the materials and cash accounts.
            if (listOptions.getChecked("IsAutoEntry"))
            {
                if (editDefBillAcc.isClear())
                {
                    showMes("Please make sure the Materials account");
                    uResult = false;
                    return;
                }
                if (editDefCashAcc.isClear())
                {
                    showMes("Please make sure the Cash account");
                    uResult = false;
                    return;
                }
            }
            if ((listOptions.getChecked("IsCalVAT") || listGrid.getChecked("IsVAT")) && editDefVatAcc.isClear())
            {
                showWarning("Please make sure the Tax account");
                uResult = false;
            }
        }
    }
}
