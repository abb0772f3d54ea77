using System;
using System.Drawing;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using static QuasaLin.ArbDBClass;
using static DorleVel.ArbPluginClass;

namespace DorleVel
{
    /// <summary>
    /// Cost of a bill's materials: each row's unit cost at the bill's store, cost centre and date,
    /// its total cost and profit, and the bill's net total (without VAT and tax) against the cost.
    /// </summary>
    public class MiderexFormCostBill : ArbDbForm
    {
        private DataGridView gridCost;
        private ArbLabel textTotal;

        public MiderexFormCostBill()
        {
            InitializeComponent();
        }

        public void showCostBill(MaterialGrid grid, ArbConnection con, double vat, double tax, double totalFinal, int IndexColName,
            int IndexColUnit, int IndexColQty, int IndexColTotalFinal, string storeGUID, string costGUID, string currencyGUID, string billDate, int indexCostPrice,
            double currencyVal)
        {
            double totalCost = 0;
            gridCost.Rows.Clear();
            for (int i = 0; i < grid.RowCount; i++)
            {
                DBRow mat = grid.getDBRowGrid(IndexColName, i);
                if (mat == null) continue;
                UnityItems unity = grid.getUnityItems(IndexColUnit, i, mat.NameShow, false);
                double qty = grid.getQty(IndexColQty, i);
                double cost = ArbPluginMaterials.getCostNew(con, mat.GuidValue, storeGUID, costGUID, currencyGUID, indexCostPrice, billDate, false, unity.id, true, currencyVal);
                double total = grid.getPrice(IndexColTotalFinal, i);
                totalCost += cost * qty;
                gridCost.Rows.Add(mat.NameShow, unity.name, ArbFormat.qty(qty, true), ArbFormat.price(cost, true),
                    ArbFormat.price(cost * qty, true), ArbFormat.price(total, true), ArbFormat.price(total - cost * qty, true));
            }
            double net = totalFinal - vat - tax;
            textTotal.Text = ArbGlobal.getLang("Total") + ": " + ArbFormat.price(net, true) + "   " +
                ArbGlobal.getLang("Cost") + ": " + ArbFormat.price(totalCost, true) + "   " +
                ArbGlobal.getLang("Profit") + ": " + ArbFormat.price(net - totalCost, true);
        }

        private void InitializeComponent()
        {
            this.gridCost = new DataGridView();
            this.textTotal = new ArbLabel();
            this.SuspendLayout();
            this.gridCost.Dock = DockStyle.Fill;
            this.gridCost.ReadOnly = true;
            this.gridCost.AllowUserToAddRows = false;
            this.gridCost.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string title in new string[] { "Material", "Unity", "Qty", "Cost", "Total cost", "Total", "Profit" })
            {
                this.gridCost.Columns.Add(title, ArbGlobal.getLang(title));
            }
            this.textTotal.Dock = DockStyle.Bottom;
            this.textTotal.Height = 30;
            this.ClientSize = new Size(640, 360);
            this.Controls.Add(this.gridCost);
            this.Controls.Add(this.textTotal);
            this.Name = "MiderexFormCostBill";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cost";
            this.ResumeLayout(false);
        }
    }
}
