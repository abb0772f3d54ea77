/*
 * Fills a drop-down with the columns a report can be sorted by, translated for display, and then
 * selects Code. Eight boolean switches, all on by default, can each hide one entry. Execute reads
 * them only while it builds the list, so they must be set before it runs; changing them later
 * leaves the list as it is. Each entry's Number is its position in orderReport, which matches the
 * COLUMN_REPORT_ORDER values that execute checks.
 */
using System.Windows.Forms;
using System.ComponentModel;
using SolveRix;
using QuasaLin;
using static QuasaLin.ArbDBClass;

namespace DorleVel
{
    /// <summary>
    /// The items added here are DBRow objects, which execute builds one per label.
    /// </summary>
    public class OrderReportBox : ArbDBComboBox
    {
        /// <summary>
        /// The order of these labels must follow ArbPluginConst.COLUMN_REPORT_ORDER, because execute
        /// compares the list index against those values.
        /// </summary>
        private string[] orderReport = { "Code", "Material", "Group", "Part", "Cost Center", "Unity", "Qty",
            "Price", "Total", "Cost", "Balance", "Profit" };

        /// <summary>
        /// Each f_IsOrder field backs the property below it, and execute reads the field directly
        /// rather than going through the property.
        /// </summary>
        private bool f_IsOrderCostCenter = true;
        /// <summary>
        /// DefaultValue(true) matches the field's initial value, so the designer leaves the
        /// property out while it stays true.
        /// </summary>
        [DefaultValue(true)]
        public bool IsOrderCostCenter
        {
            get
            {
                return f_IsOrderCostCenter;
            }

            set
            {
                f_IsOrderCostCenter = value;
            }
        }

        private bool f_IsOrderCost = true;
        [DefaultValue(true)]
        public bool IsOrderCost
        {
            get
            {
                return f_IsOrderCost;
            }

            set
            {
                f_IsOrderCost = value;
            }
        }

        private bool f_IsOrderBalance = true;
        [DefaultValue(true)]
        public bool IsOrderBalance
        {
            get
            {
                return f_IsOrderBalance;
            }

            set
            {
                f_IsOrderBalance = value;
            }
        }

        private bool f_IsOrderQty = true;
        [DefaultValue(true)]
        public bool IsOrderQty
        {
            get
            {
                return f_IsOrderQty;
            }

            set
            {
                f_IsOrderQty = value;
            }
        }

        private bool f_IsOrderPrice = true;
        [DefaultValue(true)]
        public bool IsOrderPrice
        {
            get
            {
                return f_IsOrderPrice;
            }

            set
            {
                f_IsOrderPrice = value;
            }
        }
        private bool f_IsOrderTotal = true;
        [DefaultValue(true)]
        public bool IsOrderTotal
        {
            get
            {
                return f_IsOrderTotal;
            }

            set
            {
                f_IsOrderTotal = value;
            }
        }
        private bool f_IsOrderProfit = true;
        [DefaultValue(true)]
        public bool IsOrderProfit
        {
            get
            {
                return f_IsOrderProfit;
            }

            set
            {
                f_IsOrderProfit = value;
            }
        }

        /// <summary>
        /// Unlike the other switches, this property has no DefaultValue attribute, so the designer
        /// always writes it out.
        /// </summary>
        private bool f_IsOrderUnity = true;
        public bool IsOrderUnity
        {
            get
            {
                return f_IsOrderUnity;
            }

            set
            {
                f_IsOrderUnity = value;
            }
        }

        /// <summary>
        /// Adds each sort column unless its switch is off. Number keeps the original index, so a
        /// hidden entry leaves a gap in the numbers rather than shifting the ones after it. Code,
        /// Material, Group and Part have no switch and always appear.
        /// </summary>
        public void execute()
        {
            for (int i = 0; i < orderReport.Length; i++)
            {
                // An entry stays in the list unless one of the checks below turns it off.
                bool isFound = true;

                DBRow row = new DBRow();
                row.NameValue = orderReport[i];
                // NameValue keeps the untranslated label from orderReport, while NameShow gets the
                // translation. The shown text can follow the language, but the stored name stays
                // fixed.
                row.NameShow = ArbGlobal.getLang(row.NameValue);
                row.Number = i;

                // A check hides an entry only when its switch is off and i equals that switch's
                // enum value. A switch that is on never removes anything.
                if (!f_IsOrderCostCenter && i == (int)ArbPluginConst.COLUMN_REPORT_ORDER.COST_CENTER)
                {
                    isFound = false;
                }
                
                if (!f_IsOrderUnity && i == (int)ArbPluginConst.COLUMN_REPORT_ORDER.UNITY)
                {
                    isFound = false;
                }
                
                if (!f_IsOrderQty && i == (int)ArbPluginConst.COLUMN_REPORT_ORDER.QTY)
                {
                    isFound = false;
                }
                
                if (!f_IsOrderPrice && i == (int)ArbPluginConst.COLUMN_REPORT_ORDER.PRICE)
                {
                    isFound = false;
                }
                
                if (!f_IsOrderTotal && i == (int)ArbPluginConst.COLUMN_REPORT_ORDER.TOTAL)
                {
                    isFound = false;
                }
                
                if (!f_IsOrderCost && i == (int)ArbPluginConst.COLUMN_REPORT_ORDER.COST)
                {
                    isFound = false;
                }

                if (!f_IsOrderBalance && i == (int)ArbPluginConst.COLUMN_REPORT_ORDER.BALANCE)
                {
                    isFound = false;
                }

                if (!f_IsOrderProfit && i == (int)ArbPluginConst.COLUMN_REPORT_ORDER.PROFIT)
                {
                    isFound = false;
                }

                if (isFound)
                {
                    // Entries are added to whatever Items already holds, so calling execute a
                    // second time adds a second set of entries.
                    this.Items.Add(row);
                }
            }

            // Selects the entry numbered 0, which is Code. Code has no switch, so it is always
            // present.
            this.setNumber(0);
        }
    }
}
