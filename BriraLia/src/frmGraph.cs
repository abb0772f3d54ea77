/*
 * Plots a date-range chart of up to five daily money series: a cash-box account, point-of-sale
 * bills, a bank account, an expenses account and a revenue account. loadForm binds the four
 * account pickers to the connection, fills default accounts and dates, and creates the shared
 * ArbDBGraph. The Shown handler then sizes the total labels and draws once, and after that the
 * Refresh button and each series checkbox redraw through reloadBalance. execute reads the control
 * values up front and runs one grouped-by-date query per enabled series. It feeds each row into
 * the graph at a point id derived from the date, then writes a coloured total for each series
 * under the chart. The graph field and the isReloadBalance flag carry the state these handlers
 * share.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriraLia
{
    public partial class frmGraph : ArbPluginForm
    {
        /// <summary>
        /// Created in loadForm and reused for every redraw. execute and reloadBalance use it
        /// without a null check, so both depend on loadForm having reached the constructor call at
        /// the end of its try block.
        /// </summary>
        private ArbDBGraph graph;
        /// <summary>
        /// Starts false and is set to true only at the end of the Shown handler. While it is false,
        /// reloadBalance returns at once, so checkbox changes and Refresh clicks before the first
        /// draw do nothing.
        /// </summary>
        private bool isReloadBalance = false;
        public ArbPanel arbPanel2;
        public MiderexDateTimePicker pickerEnd;
        public MiderexDateTimePicker pickerBegin;
        public ArbButton buttonClose;
        public ArbButton butRefresh;
        public ArbPanel arbPanel3;
        public ArbDBCheckBox checkBalancePOS;
        /// <summary>
        /// Receives the rendered chart. Its Width and Height at the moment execute runs fix the
        /// size of the bitmap.
        /// </summary>
        private ArbPictureBox pictureGraph;
        /// <summary>
        /// Holds the five total labels, docked left in a row. reloadResize divides this panel's
        /// width among them.
        /// </summary>
        private ArbPanel panelBalance;
        public ArbLabel textBalanceExpenses;
        public ArbLabel textBalanceBank;
        public ArbLabel textBalancePOS;
        public ArbLabel textBalanceBox;
        private ArbPanel arbPanel1;
        /// <summary>
        /// The four AccountsEdit pickers supply account GUIDs through GuidValue. execute reads them
        /// once per pass for both the queries and the name lookups.
        /// </summary>
        private AccountsEdit editAccountBox;
        private AccountsEdit editAccountBank;
        private AccountsEdit editAccountExpenses;
        public ArbDBCheckBox checkBalanceExpenses;
        public ArbDBCheckBox checkBalanceBank;
        public ArbDBCheckBox checkBalanceBox;
        public ArbDBCheckBox checkBalanceRevenue;
        private AccountsEdit editAccountRevenue;
        public ArbLabel textBalanceRevenue;
        /// <summary>
        /// Designer container, created in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components = (IContainer) null;

        /// <summary>
        /// Builds the controls only. Account binding, default values and the graph object come
        /// later, from loadForm.
        /// </summary>
        public frmGraph()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// This runs once on load. The account pickers are bound to the connection before any
        /// defaults are read. The box and bank accounts fall back to the plugin settings only when
        /// empty. The range defaults to 1 January of the current year through now. Any failure is
        /// logged, not thrown.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            // An exception anywhere in this block skips every later step. In particular, graph
            // stays null if the failure comes before the final constructor call.
            try
            {
                this.editAccountBox.executeParent(this.con);
                this.editAccountBank.executeParent(this.con);
                this.editAccountExpenses.executeParent(this.con);
                this.editAccountRevenue.executeParent(this.con);
                // Only the box and bank accounts have defaults. Expenses and revenue stay unset
                // until the user chooses them, so their series are skipped until then.
                if (this.editAccountBox.isClear())
                    this.editAccountBox.GuidValue = ArbPluginSetting.accBox;
                if (this.editAccountBank.isClear())
                    this.editAccountBank.GuidValue = ArbPluginSetting.accBank;
                // The end date carries the current time of day. How the date-only comparison
                // treats it depends on quotedDate.
                this.pickerBegin.Value = new DateTime(DateTime.Now.Year, 1, 1);
                this.pickerEnd.Value = DateTime.Now;
                // The title passes through getLang, so the chart heading follows the form's
                // language lookup.
                this.graph = new ArbDBGraph(this.getLang("Graph Report"));
            }
            catch (Exception ex)
            {
                // The form keeps loading after the error is logged, but any step after the failing
                // call is left undone.
                ArbGlobal.addError("BriraLia526", ex);
            }
        }

        /// <summary>
        /// This rebuilds the whole chart from the current control values. The five series are
        /// independent: each one runs its own grouped-by-date query and adds one point per day that
        /// has entries. Days with no rows add nothing.
        /// </summary>
        public void execute()
        {
            // All inputs are copied into locals before any query runs, so each query and each
            // label in one pass uses a single snapshot of the controls.
            DateTime dateTime1 = this.pickerBegin.Value;
            DateTime dateTime2 = this.pickerEnd.Value;
            // Checked1 to Checked5 follow the order POS, box, bank, expenses, revenue. guidValue1
            // to guidValue4 follow box, bank, expenses, revenue, because POS has no account.
            bool Checked1 = this.checkBalancePOS.Checked;
            bool Checked2 = this.checkBalanceBox.Checked;
            bool Checked3 = this.checkBalanceBank.Checked;
            bool Checked4 = this.checkBalanceExpenses.Checked;
            bool Checked5 = this.checkBalanceRevenue.Checked;
            string guidValue1 = this.editAccountBox.GuidValue;
            string guidValue2 = this.editAccountBank.GuidValue;
            string guidValue3 = this.editAccountExpenses.GuidValue;
            string guidValue4 = this.editAccountRevenue.GuidValue;
            // The outer try wraps all five queries. An exception in one series skips every later
            // series, the labels and the rendering, so the picture box keeps showing its previous
            // image.
            try
            {
                // num1 through num5 hold the running totals for POS, box, bank, expenses and
                // revenue, in that order. Note that this is not the series index order.
                double num1 = 0.0;
                double num2 = 0.0;
                double num3 = 0.0;
                double num4 = 0.0;
                double num5 = 0.0;
                // On the first draw from the Shown handler, only clear runs here. On later
                // redraws, reloadBalance has already called clearAll before this point.
                this.graph.clear();
                // Series 0 (chart colour 0) is the cash-box account. It is skipped when the box is
                // unchecked or the account GUID is all zeros. The query sums Debit minus Credit
                // per entry date, so money coming in plots as positive.
                if (Checked2 && !guidValue1.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // Summing Debit minus Credit per date means a day with 500 debited and 200
                    // credited plots as 300, and a day with only credits plots as a negative
                    // value.
                    string query1 = " select EntryBonds.Date, sum(EntryBondsItems.Debit-EntryBondsItems.Credit) as Total from EntryBonds ";
                    // The IN list comes from getParentAcccount, so the account's sub-accounts are
                    // likely counted as well. Entries with IsRecycleBin set are excluded. Both
                    // date bounds are inclusive.
                    string query2 = query1 + " inner join EntryBondsItems on EntryBonds.GUID = EntryBondsItems.ParentGUID " + " where EntryBondsItems.AccountGUID in (" + ArbPluginGlobal.getParentAcccount(this.con, guidValue1) + ") " + " and EntryBonds.Date >= " + ArbDBConvert.quotedDate(dateTime1) + " and  EntryBonds.Date <= " + ArbDBConvert.quotedDate(dateTime2) + " and (EntryBonds.IsRecycleBin = 0) " + " group by EntryBonds.Date " + " order by EntryBonds.Date ";
                    ArbDbCursor arbDbCursor = (ArbDbCursor)null;
                    try
                    {
                        // The cursor is closed in finally, so a failed read still releases it. The
                        // null-conditional covers rawQuery throwing before the cursor is assigned.
                        arbDbCursor = this.con.rawQuery(query2);
                        // If the cursor starts after the last row, as it does when no rows match,
                        // the loop body never runs and num2 stays 0.
                        arbDbCursor.moveToFirst();
                        while (!arbDbCursor.isAfterLast())
                        {
                            // The x position comes from the formatted date string through
                            // dateToId. Every series must format dates with ArbFormat.dateF so
                            // that the same day lands on the same point.
                            string dateF = ArbFormat.dateF(arbDbCursor.getDate("Date", false));
                            // num2 adds each plotted value, so the box label total equals the sum
                            // of this series' points. For example, daily values of 300, -50 and
                            // 120 give a total of 370.
                            double num6 = arbDbCursor.getDouble("Total");
                            num2 += num6;
                            int pId = this.graph.dateToId(dateF);
                            this.graph.addAmount0(dateF, pId, num6);
                            // Advancing the cursor must stay the last step in the body; without it
                            // the loop would read the same row forever.
                            arbDbCursor.moveToNext();
                        }
                    }
                    finally
                    {
                        arbDbCursor?.close();
                    }
                }
                // Series 1 is point-of-sale. It has no account filter, only the checkbox. Only
                // bills with StateBill = 2 are summed, using TotalNet.
                if (Checked1)
                {
                    // The POS query reads the Pos table directly, with no join and no IsRecycleBin
                    // condition. Any bill in range whose StateBill matches contributes its
                    // TotalNet to that day.
                    string query1 = " select Pos.Date, sum(TotalNet) as Total from Pos ";
                    string query2 = query1 + " where (StateBill = " + 2.ToString() + ") " + " and Pos.Date >= " + ArbDBConvert.quotedDate(dateTime1) + " and  Pos.Date <= " + ArbDBConvert.quotedDate(dateTime2) + " group by Pos.Date " + " order by Pos.Date ";
                    ArbDbCursor arbDbCursor = (ArbDbCursor)null;
                    try
                    {
                        arbDbCursor = this.con.rawQuery(query2);
                        arbDbCursor.moveToFirst();
                        while (!arbDbCursor.isAfterLast())
                        {
                            // Each row's date is logged twice through addMes, once raw and once
                            // formatted. This does not affect the plotted values.
                            ArbGlobal.addMes(arbDbCursor.getDate("Date", false));
                            string dateF = ArbFormat.dateF(arbDbCursor.getDate("Date", false));
                            ArbGlobal.addMes(dateF);
                            double num6 = arbDbCursor.getDouble("Total");
                            // num1 is the POS total even though POS points go to addAmount1.
                            // Later, through num7, it becomes the text of textBalancePOS.
                            num1 += num6;
                            int pId = this.graph.dateToId(dateF);
                            this.graph.addAmount1(dateF, pId, num6);
                            arbDbCursor.moveToNext();
                        }
                    }
                    finally
                    {
                        arbDbCursor?.close();
                    }
                }
                // Series 2 is the bank account. It uses the same Debit minus Credit query as the
                // cash box, fed with the bank GUID.
                if (Checked3 && !guidValue2.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // This query text matches the cash-box query character for character. Only the
                    // GUID passed to getParentAcccount differs.
                    string query1 = " select EntryBonds.Date, sum(EntryBondsItems.Debit-EntryBondsItems.Credit) as Total from EntryBonds ";
                    string query2 = query1 + " inner join EntryBondsItems on EntryBonds.GUID = EntryBondsItems.ParentGUID " + " where EntryBondsItems.AccountGUID in (" + ArbPluginGlobal.getParentAcccount(this.con, guidValue2) + ") " + " and EntryBonds.Date >= " + ArbDBConvert.quotedDate(dateTime1) + " and  EntryBonds.Date <= " + ArbDBConvert.quotedDate(dateTime2) + " and (EntryBonds.IsRecycleBin = 0) " + " group by EntryBonds.Date " + " order by EntryBonds.Date ";
                    ArbDbCursor arbDbCursor = (ArbDbCursor)null;
                    try
                    {
                        arbDbCursor = this.con.rawQuery(query2);
                        arbDbCursor.moveToFirst();
                        while (!arbDbCursor.isAfterLast())
                        {
                            // The query orders rows by date, so points reach the graph in
                            // ascending date order within each series.
                            string dateF = ArbFormat.dateF(arbDbCursor.getDate("Date", false));
                            double num6 = arbDbCursor.getDouble("Total");
                            // For the bank series, the total num3 and the target addAmount2 line
                            // up with the bank label and colorAmount2 used below.
                            num3 += num6;
                            int pId = this.graph.dateToId(dateF);
                            this.graph.addAmount2(dateF, pId, num6);
                            arbDbCursor.moveToNext();
                        }
                    }
                    finally
                    {
                        arbDbCursor?.close();
                    }
                }
                // Series 3 is the expenses account. It also uses Debit minus Credit, so expenses
                // plot as positive amounts.
                if (Checked4 && !guidValue3.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // Under Debit minus Credit, an expense entry of 80 debited plots as 80. A
                    // credit of 30 to the same accounts on the same day lowers that point to 50.
                    string query1 = " select EntryBonds.Date, sum(EntryBondsItems.Debit-EntryBondsItems.Credit) as Total from EntryBonds ";
                    string query2 = query1 + " inner join EntryBondsItems on EntryBonds.GUID = EntryBondsItems.ParentGUID " + " where EntryBondsItems.AccountGUID in (" + ArbPluginGlobal.getParentAcccount(this.con, guidValue3) + ") " + " and EntryBonds.Date >= " + ArbDBConvert.quotedDate(dateTime1) + " and  EntryBonds.Date <= " + ArbDBConvert.quotedDate(dateTime2) + " and (EntryBonds.IsRecycleBin = 0) " + " group by EntryBonds.Date " + " order by EntryBonds.Date ";
                    ArbDbCursor arbDbCursor = (ArbDbCursor)null;
                    try
                    {
                        arbDbCursor = this.con.rawQuery(query2);
                        arbDbCursor.moveToFirst();
                        while (!arbDbCursor.isAfterLast())
                        {
                            string dateF = ArbFormat.dateF(arbDbCursor.getDate("Date", false));
                            double num6 = arbDbCursor.getDouble("Total");
                            // num4 becomes the expenses label total. It is shown only if the
                            // expenses account name lookup returns a non-empty name.
                            num4 += num6;
                            int pId = this.graph.dateToId(dateF);
                            this.graph.addAmount3(dateF, pId, num6);
                            arbDbCursor.moveToNext();
                        }
                    }
                    finally
                    {
                        arbDbCursor?.close();
                    }
                }
                // Series 4 is the revenue account. The sign is reversed here (Credit minus Debit),
                // so revenue, which is normally credited, plots as positive. Keep this reversal if
                // the queries are merged.
                if (Checked5 && !guidValue4.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // Example: a day with 1,000 credited and 100 debited to the revenue accounts
                    // plots as 900 here, where the other account queries would give -900.
                    string query1 = " select EntryBonds.Date, sum(EntryBondsItems.Credit-EntryBondsItems.Debit) as Total from EntryBonds ";
                    string query2 = query1 + " inner join EntryBondsItems on EntryBonds.GUID = EntryBondsItems.ParentGUID " + " where EntryBondsItems.AccountGUID in (" + ArbPluginGlobal.getParentAcccount(this.con, guidValue4) + ") " + " and EntryBonds.Date >= " + ArbDBConvert.quotedDate(dateTime1) + " and  EntryBonds.Date <= " + ArbDBConvert.quotedDate(dateTime2) + " and (EntryBonds.IsRecycleBin = 0) " + " group by EntryBonds.Date " + " order by EntryBonds.Date ";
                    ArbDbCursor arbDbCursor = (ArbDbCursor)null;
                    try
                    {
                        arbDbCursor = this.con.rawQuery(query2);
                        arbDbCursor.moveToFirst();
                        while (!arbDbCursor.isAfterLast())
                        {
                            string dateF = ArbFormat.dateF(arbDbCursor.getDate("Date", false));
                            double num6 = arbDbCursor.getDouble("Total");
                            // num5 becomes the revenue label total. Like expenses, it is shown
                            // only when the revenue account name is found.
                            num5 += num6;
                            int pId = this.graph.dateToId(dateF);
                            this.graph.addAmount4(dateF, pId, num6);
                            arbDbCursor.moveToNext();
                        }
                    }
                    finally
                    {
                        arbDbCursor?.close();
                    }
                }
                // The account names are looked up even when a series is unchecked or unset, so the
                // labels below the chart still show each account's name. A null GUID becomes an
                // empty string, and single quotes are doubled before the value is placed in the
                // filter.
                string valueStr1 = this.conSync().getValueStr("Accounts", ArbDBGlobal.getFieldName(), "GUID = '" + (guidValue1 ?? "").Replace("'", "''") + "'", "");
                // The names are read through conSync(), while the series queries above run on
                // this.con.
                string valueStr2 = this.conSync().getValueStr("Accounts", ArbDBGlobal.getFieldName(), "GUID = '" + (guidValue2 ?? "").Replace("'", "''") + "'", "");
                string valueStr3 = this.conSync().getValueStr("Accounts", ArbDBGlobal.getFieldName(), "GUID = '" + (guidValue3 ?? "").Replace("'", "''") + "'", "");
                // valueStr3 and valueStr4 do two jobs: they name the expenses and revenue
                // accounts, and they decide whether those two labels show anything at all.
                string valueStr4 = this.conSync().getValueStr("Accounts", ArbDBGlobal.getFieldName(), "GUID = '" + (guidValue4 ?? "").Replace("'", "''") + "'", "");
                // The totals are copied into num7 to num11 in the same POS, box, bank, expenses,
                // revenue order. Only these copies feed the labels.
                double num7 = num1;
                double num8 = num2;
                double num9 = num3;
                double num10 = num4;
                double num11 = num5;
                // The inner try logs a failure in colouring, labelling or rendering without
                // reaching the outer catch. Labels already set before the failure keep their new
                // text.
                try
                {
                    // Each label's text colour matches its series colour on the chart. This
                    // pairing assumes addAmount0 is the box, 1 is POS, 2 is bank, 3 is expenses
                    // and 4 is revenue.
                    this.textBalanceBox.ForeColor = ArbConvert.IntToColor(this.graph.colorAmount0);
                    this.textBalancePOS.ForeColor = ArbConvert.IntToColor(this.graph.colorAmount1);
                    this.textBalanceBank.ForeColor = ArbConvert.IntToColor(this.graph.colorAmount2);
                    this.textBalanceExpenses.ForeColor = ArbConvert.IntToColor(this.graph.colorAmount3);
                    this.textBalanceRevenue.ForeColor = ArbConvert.IntToColor(this.graph.colorAmount4);
                    // Totals accumulate only over the rows returned. A disabled series therefore
                    // shows a total of 0, not a blank.
                    this.textBalancePOS.setText(this.getLang("Point of sale") + ": " + ArbFormat.price(num7, true));
                    this.textBalanceBox.setText(valueStr1 + ": " + ArbFormat.price(num8, true));
                    this.textBalanceBank.setText(valueStr2 + ": " + ArbFormat.price(num9, true));
                    // The expenses and revenue labels are blanked when no account name was found.
                    // The box and bank labels always show "name: total", even when the name is
                    // empty.
                    if (valueStr3.Equals(""))
                        this.textBalanceExpenses.setText("");
                    else
                        this.textBalanceExpenses.setText(valueStr3 + ": " + ArbFormat.price(num10, true));
                    if (valueStr4.Equals(""))
                        this.textBalanceRevenue.setText("");
                    else
                        this.textBalanceRevenue.setText(valueStr4 + ": " + ArbFormat.price(num11, true));
                    // The image is rendered at the picture box's current pixel size, so it must be
                    // refreshed after the size changes. Resize only re-lays out the labels; it
                    // does not redraw the chart.
                    int width = this.pictureGraph.Width;
                    int height = this.pictureGraph.Height;
                    this.graph.isEnableMonth = true;
                    // The object returned by graph.execute is cast to Image and replaces the
                    // picture box's previous image. The form's Font is passed to the renderer
                    // along with the pixel size.
                    this.pictureGraph.Image = (Image)this.graph.execute(width, height, this.Font);
                }
                catch (Exception ex)
                {
                    // Logged and swallowed. The five totals computed in this pass are dropped
                    // unless they were already written to the labels.
                    ArbGlobal.addError("BriraLia526", ex);
                }
            }
            catch (Exception ex)
            {
                // Reached when a query, a cursor read or a name lookup throws. Series added before
                // the failure stay in graph, but no new image is rendered.
                ArbGlobal.addError("BriraLia526", ex);
            }
        }

        /// <summary>
        /// Wired to panelBalance.Paint in InitializeComponent. The body is empty, so the panel
        /// paints with its default behaviour.
        /// </summary>
        private void arbPanel4_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// On first show, the labels are sized before the chart is drawn. Only after that first
        /// draw are refreshes enabled, through isReloadBalance.
        /// </summary>
        private void frmGraphReport_Shown(object sender, EventArgs e)
        {
            this.reloadResize();
            this.execute();
            // execute logs failures inside its try blocks instead of throwing them, so this flag
            // is set even when the first draw failed.
            this.isReloadBalance = true;
        }

        private void butRefresh_Click(object sender, EventArgs e)
        {
            // The Refresh button does the same work as toggling a checkbox: clearAll, then a full
            // rebuild from the current control values.
            this.reloadBalance();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmGraphReport_Resize(object sender, EventArgs e)
        {
            this.reloadResize();
        }

        /// <summary>
        /// Integer division drops the remainder, so up to four pixels at the right edge of the
        /// panel stay uncovered. Because the labels are docked left, setting Width alone is enough
        /// to line them up.
        /// </summary>
        private void reloadResize()
        {
            // The balance panel is split into five equal label widths, one per series. For
            // example, a 717-pixel panel gives labels 143 pixels wide.
            int num = this.panelBalance.Width / 5;
            this.textBalancePOS.Width = num;
            this.textBalanceBox.Width = num;
            this.textBalanceBank.Width = num;
            this.textBalanceExpenses.Width = num;
            this.textBalanceRevenue.Width = num;
        }

        private void reloadBalance()
        {
            // This guard keeps checkbox events that fire before the first Shown draw from running
            // queries. At that point graph may not exist yet, and the panel is not laid out.
            if (!this.isReloadBalance)
                return;
            // Refresh uses clearAll, while execute itself calls only clear.
            this.graph.clearAll();
            // execute reads the checkbox states itself. A toggled box takes effect because
            // CheckedChanged runs after Checked has already changed.
            this.execute();
        }

        private void checkBalanceExpenses_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the five CheckedChanged handlers triggers a full rebuild of all series, not
            // only the series that was toggled.
            this.reloadBalance();
        }

        private void checkBalanceBank_CheckedChanged(object sender, EventArgs e)
        {
            this.reloadBalance();
        }

        private void checkBalanceBox_CheckedChanged(object sender, EventArgs e)
        {
            this.reloadBalance();
        }

        private void checkBalancePOS_CheckedChanged(object sender, EventArgs e)
        {
            this.reloadBalance();
        }

        private void checkBalanceRevenue_CheckedChanged(object sender, EventArgs e)
        {
            this.reloadBalance();
        }

        /// <summary>
        /// The designer container is disposed only when called with disposing set to true. The base
        /// class then releases the form itself in both cases.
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
        /// Designer layout. The left panel stacks the date pickers, the five checkboxes and the
        /// four account pickers above the Refresh and Cancel buttons. The right panel fills the
        /// rest with the chart above the bottom-docked total labels. All five checkboxes start
        /// checked, and each account picker filters Accounts with IsView = 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new System.ComponentModel.Container();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.pickerBegin = new SolveRix.MiderexDateTimePicker();
            this.pickerEnd = new SolveRix.MiderexDateTimePicker();
            this.checkBalanceRevenue = new QuasaLin.ArbDBCheckBox();
            this.editAccountRevenue = new DorleVel.AccountsEdit();
            this.editAccountExpenses = new DorleVel.AccountsEdit();
            this.editAccountBank = new DorleVel.AccountsEdit();
            this.editAccountBox = new DorleVel.AccountsEdit();
            this.checkBalanceExpenses = new QuasaLin.ArbDBCheckBox();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.butRefresh = new SolveRix.ArbButton();
            this.checkBalanceBank = new QuasaLin.ArbDBCheckBox();
            this.checkBalanceBox = new QuasaLin.ArbDBCheckBox();
            this.checkBalancePOS = new QuasaLin.ArbDBCheckBox();
            this.arbPanel3 = new SolveRix.ArbPanel();
            this.pictureGraph = new SolveRix.ArbPictureBox();
            this.panelBalance = new SolveRix.ArbPanel();
            this.textBalanceRevenue = new SolveRix.ArbLabel();
            this.textBalanceExpenses = new SolveRix.ArbLabel();
            this.textBalanceBank = new SolveRix.ArbLabel();
            this.textBalanceBox = new SolveRix.ArbLabel();
            this.textBalancePOS = new SolveRix.ArbLabel();
            this.arbPanel2.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.arbPanel3.SuspendLayout();
            ((ISupportInitialize)this.pictureGraph).BeginInit();
            this.panelBalance.SuspendLayout();
            this.SuspendLayout();
            this.arbPanel2.BorderStyle = BorderStyle.FixedSingle;
            this.arbPanel2.Controls.Add((Control)this.pickerEnd);
            this.arbPanel2.Controls.Add((Control)this.pickerBegin);
            this.arbPanel2.Controls.Add((Control)this.checkBalanceRevenue);
            this.arbPanel2.Controls.Add((Control)this.editAccountRevenue);
            this.arbPanel2.Controls.Add((Control)this.editAccountExpenses);
            this.arbPanel2.Controls.Add((Control)this.editAccountBank);
            this.arbPanel2.Controls.Add((Control)this.editAccountBox);
            this.arbPanel2.Controls.Add((Control)this.checkBalanceExpenses);
            this.arbPanel2.Controls.Add((Control)this.arbPanel1);
            this.arbPanel2.Controls.Add((Control)this.checkBalanceBank);
            this.arbPanel2.Controls.Add((Control)this.checkBalanceBox);
            this.arbPanel2.Controls.Add((Control)this.checkBalancePOS);
            this.arbPanel2.Dock = DockStyle.Left;
            this.arbPanel2.Location = new Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new Size(220, 567);
            this.arbPanel2.TabIndex = 1522;
            this.pickerBegin.ColorEnter = Color.Azure;
            this.pickerBegin.ColorLeave = Color.White;
            this.pickerBegin.CustomFormat = "yyyy-MM-dd";
            this.pickerBegin.Format = DateTimePickerFormat.Custom;
            this.pickerBegin.IsLabel = true;
            this.pickerBegin.IsReg = true;
            this.pickerBegin.Location = new Point(22, 33);
            this.pickerBegin.Name = "pickerBegin";
            this.pickerBegin.Size = new Size(177, 20);
            this.pickerBegin.TabIndex = 5;
            this.pickerBegin.TitleLabel = "From date";
            this.pickerBegin.Value = new DateTime(2018, 10, 24, 12, 58, 12, 0);
            this.pickerEnd.ColorEnter = Color.Azure;
            this.pickerEnd.ColorLeave = Color.White;
            this.pickerEnd.CustomFormat = "yyyy-MM-dd";
            this.pickerEnd.Format = DateTimePickerFormat.Custom;
            this.pickerEnd.IsLabel = true;
            this.pickerEnd.Location = new Point(22, 84);
            this.pickerEnd.Name = "pickerEnd";
            this.pickerEnd.Size = new Size(177, 20);
            this.pickerEnd.TabIndex = 6;
            this.pickerEnd.TitleLabel = "To date";
            this.checkBalanceRevenue.Checked = true;
            this.checkBalanceRevenue.CheckState = CheckState.Checked;
            this.checkBalanceRevenue.DefaultValue = true;
            this.checkBalanceRevenue.FieldData = "IsView";
            this.checkBalanceRevenue.IsReg = true;
            this.checkBalanceRevenue.Location = new Point(22, 298);
            this.checkBalanceRevenue.Name = "checkBalanceRevenue";
            this.checkBalanceRevenue.Size = new Size(177, 17);
            this.checkBalanceRevenue.TabIndex = 1530;
            this.checkBalanceRevenue.Text = "Revenue Account";
            this.checkBalanceRevenue.UseVisualStyleBackColor = true;
            this.checkBalanceRevenue.CheckedChanged += new EventHandler(this.checkBalanceRevenue_CheckedChanged);
            this.editAccountRevenue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.editAccountRevenue.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editAccountRevenue.FieldCode = "Code";
            this.editAccountRevenue.FieldData = "CustAccGUID";
            this.editAccountRevenue.FieldGUID = "GUID";
            this.editAccountRevenue.FieldLatinName = "LatinName";
            this.editAccountRevenue.FieldName = "Name";
            this.editAccountRevenue.FieldNumber = "Number";
            this.editAccountRevenue.IsMenuAcc = true;
            this.editAccountRevenue.IsReg = true;
            this.editAccountRevenue.Location = new Point(22, 318);
            this.editAccountRevenue.Name = "editAccountRevenue";
            this.editAccountRevenue.Size = new Size(177, 20);
            this.editAccountRevenue.TabIndex = 1529;
            this.editAccountRevenue.TableName = "Accounts";
            this.editAccountRevenue.TitleLabel = "Revenue Account";
            this.editAccountRevenue.Where = " IsView = 1 ";
            this.editAccountExpenses.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.editAccountExpenses.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editAccountExpenses.FieldCode = "Code";
            this.editAccountExpenses.FieldData = "CustAccGUID";
            this.editAccountExpenses.FieldGUID = "GUID";
            this.editAccountExpenses.FieldLatinName = "LatinName";
            this.editAccountExpenses.FieldName = "Name";
            this.editAccountExpenses.FieldNumber = "Number";
            this.editAccountExpenses.IsMenuAcc = true;
            this.editAccountExpenses.IsReg = true;
            this.editAccountExpenses.Location = new Point(22, 272);
            this.editAccountExpenses.Name = "editAccountExpenses";
            this.editAccountExpenses.Size = new Size(177, 20);
            this.editAccountExpenses.TabIndex = 1528;
            this.editAccountExpenses.TableName = "Accounts";
            this.editAccountExpenses.TitleLabel = "Expenses Account";
            this.editAccountExpenses.Where = " IsView = 1 ";
            this.editAccountBank.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.editAccountBank.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editAccountBank.FieldCode = "Code";
            this.editAccountBank.FieldData = "CustAccGUID";
            this.editAccountBank.FieldGUID = "GUID";
            this.editAccountBank.FieldLatinName = "LatinName";
            this.editAccountBank.FieldName = "Name";
            this.editAccountBank.FieldNumber = "Number";
            this.editAccountBank.IsMenuAcc = true;
            this.editAccountBank.IsReg = true;
            this.editAccountBank.Location = new Point(22, 222);
            this.editAccountBank.Name = "editAccountBank";
            this.editAccountBank.Size = new Size(177, 20);
            this.editAccountBank.TabIndex = 1527;
            this.editAccountBank.TableName = "Accounts";
            this.editAccountBank.TitleLabel = "Bank account";
            this.editAccountBank.Where = " IsView = 1 ";
            this.editAccountBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.editAccountBox.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editAccountBox.FieldCode = "Code";
            this.editAccountBox.FieldData = "CustAccGUID";
            this.editAccountBox.FieldGUID = "GUID";
            this.editAccountBox.FieldLatinName = "LatinName";
            this.editAccountBox.FieldName = "Name";
            this.editAccountBox.FieldNumber = "Number";
            this.editAccountBox.IsMenuAcc = true;
            this.editAccountBox.IsReg = true;
            this.editAccountBox.Location = new Point(22, 174);
            this.editAccountBox.Name = "editAccountBox";
            this.editAccountBox.Size = new Size(177, 20);
            this.editAccountBox.TabIndex = 1526;
            this.editAccountBox.TableName = "Accounts";
            this.editAccountBox.TitleLabel = "Fund Account";
            this.editAccountBox.Where = " IsView = 1 ";
            this.checkBalanceExpenses.Checked = true;
            this.checkBalanceExpenses.CheckState = CheckState.Checked;
            this.checkBalanceExpenses.DefaultValue = true;
            this.checkBalanceExpenses.FieldData = "IsView";
            this.checkBalanceExpenses.IsReg = true;
            this.checkBalanceExpenses.Location = new Point(22, 253);
            this.checkBalanceExpenses.Name = "checkBalanceExpenses";
            this.checkBalanceExpenses.Size = new Size(177, 17);
            this.checkBalanceExpenses.TabIndex = 4;
            this.checkBalanceExpenses.Text = "Expenses Account";
            this.checkBalanceExpenses.UseVisualStyleBackColor = true;
            this.checkBalanceExpenses.CheckedChanged += new EventHandler(this.checkBalanceExpenses_CheckedChanged);
            this.arbPanel1.Controls.Add((Control)this.buttonClose);
            this.arbPanel1.Controls.Add((Control)this.butRefresh);
            this.arbPanel1.Dock = DockStyle.Bottom;
            this.arbPanel1.Location = new Point(0, 460);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new Size(218, 105);
            this.arbPanel1.TabIndex = 1521;
            this.buttonClose.ColorGradationTopForm = Color.White;
            this.buttonClose.ColorGradationTopTo = Color.White;
            this.buttonClose.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonClose.Location = new Point(13, 66);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(191, 28);
            this.buttonClose.TabIndex = 9;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            this.butRefresh.ColorGradationTopForm = Color.White;
            this.butRefresh.ColorGradationTopTo = Color.White;
            this.butRefresh.ImageAlign = ContentAlignment.MiddleRight;
            this.butRefresh.Location = new Point(13, 15);
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new Size(191, 28);
            this.butRefresh.TabIndex = 5;
            this.butRefresh.Text = "Refresh";
            this.butRefresh.UseVisualStyleBackColor = true;
            this.butRefresh.Click += new EventHandler(this.butRefresh_Click);
            this.checkBalanceBank.Checked = true;
            this.checkBalanceBank.CheckState = CheckState.Checked;
            this.checkBalanceBank.DefaultValue = true;
            this.checkBalanceBank.FieldData = "IsView";
            this.checkBalanceBank.IsReg = true;
            this.checkBalanceBank.Location = new Point(22, 203);
            this.checkBalanceBank.Name = "checkBalanceBank";
            this.checkBalanceBank.Size = new Size(177, 17);
            this.checkBalanceBank.TabIndex = 3;
            this.checkBalanceBank.Text = "Bank account";
            this.checkBalanceBank.UseVisualStyleBackColor = true;
            this.checkBalanceBank.CheckedChanged += new EventHandler(this.checkBalanceBank_CheckedChanged);
            this.checkBalanceBox.Checked = true;
            this.checkBalanceBox.CheckState = CheckState.Checked;
            this.checkBalanceBox.DefaultValue = true;
            this.checkBalanceBox.FieldData = "IsView";
            this.checkBalanceBox.IsReg = true;
            this.checkBalanceBox.Location = new Point(22, 155);
            this.checkBalanceBox.Name = "checkBalanceBox";
            this.checkBalanceBox.Size = new Size(177, 17);
            this.checkBalanceBox.TabIndex = 2;
            this.checkBalanceBox.Text = "Fund Account";
            this.checkBalanceBox.UseVisualStyleBackColor = true;
            this.checkBalanceBox.CheckedChanged += new EventHandler(this.checkBalanceBox_CheckedChanged);
            this.checkBalancePOS.Checked = true;
            this.checkBalancePOS.CheckState = CheckState.Checked;
            this.checkBalancePOS.DefaultValue = true;
            this.checkBalancePOS.FieldData = "IsView";
            this.checkBalancePOS.IsReg = true;
            this.checkBalancePOS.Location = new Point(22, 127);
            this.checkBalancePOS.Name = "checkBalancePOS";
            this.checkBalancePOS.Size = new Size(177, 17);
            this.checkBalancePOS.TabIndex = 1;
            this.checkBalancePOS.Text = "Point of sale";
            this.checkBalancePOS.UseVisualStyleBackColor = true;
            this.checkBalancePOS.CheckedChanged += new EventHandler(this.checkBalancePOS_CheckedChanged);
            this.arbPanel3.Controls.Add((Control)this.pictureGraph);
            this.arbPanel3.Controls.Add((Control)this.panelBalance);
            this.arbPanel3.Dock = DockStyle.Fill;
            this.arbPanel3.Location = new Point(220, 0);
            this.arbPanel3.Name = "arbPanel3";
            this.arbPanel3.Size = new Size(717, 567);
            this.arbPanel3.TabIndex = 1523;
            this.pictureGraph.Dock = DockStyle.Fill;
            this.pictureGraph.IsChangeImage = false;
            this.pictureGraph.Location = new Point(0, 0);
            this.pictureGraph.Name = "pictureGraph";
            this.pictureGraph.Size = new Size(717, 522);
            this.pictureGraph.TabIndex = 0;
            this.pictureGraph.TabStop = false;
            this.panelBalance.BorderStyle = BorderStyle.FixedSingle;
            this.panelBalance.Controls.Add((Control)this.textBalanceRevenue);
            this.panelBalance.Controls.Add((Control)this.textBalanceExpenses);
            this.panelBalance.Controls.Add((Control)this.textBalanceBank);
            this.panelBalance.Controls.Add((Control)this.textBalanceBox);
            this.panelBalance.Controls.Add((Control)this.textBalancePOS);
            this.panelBalance.Dock = DockStyle.Bottom;
            this.panelBalance.Location = new Point(0, 522);
            this.panelBalance.Name = "panelBalance";
            this.panelBalance.Size = new Size(717, 45);
            this.panelBalance.TabIndex = 1522;
            this.panelBalance.Paint += new PaintEventHandler(this.arbPanel4_Paint);
            this.textBalanceRevenue.Dock = DockStyle.Left;
            this.textBalanceRevenue.Location = new Point(580, 0);
            this.textBalanceRevenue.Name = "textBalanceRevenue";
            this.textBalanceRevenue.Size = new Size(140, 43);
            this.textBalanceRevenue.TabIndex = 100;
            this.textBalanceRevenue.Text = "Revenue";
            this.textBalanceRevenue.TextAlign = ContentAlignment.MiddleCenter;
            this.textBalanceExpenses.Dock = DockStyle.Left;
            this.textBalanceExpenses.Location = new Point(440, 0);
            this.textBalanceExpenses.Name = "textBalanceExpenses";
            this.textBalanceExpenses.Size = new Size(140, 43);
            this.textBalanceExpenses.TabIndex = 99;
            this.textBalanceExpenses.Text = "Expenses";
            this.textBalanceExpenses.TextAlign = ContentAlignment.MiddleCenter;
            this.textBalanceBank.Dock = DockStyle.Left;
            this.textBalanceBank.Location = new Point(300, 0);
            this.textBalanceBank.Name = "textBalanceBank";
            this.textBalanceBank.Size = new Size(140, 43);
            this.textBalanceBank.TabIndex = 98;
            this.textBalanceBank.Text = "Bank";
            this.textBalanceBank.TextAlign = ContentAlignment.MiddleCenter;
            this.textBalanceBox.Dock = DockStyle.Left;
            this.textBalanceBox.Location = new Point(150, 0);
            this.textBalanceBox.Name = "textBalanceBox";
            this.textBalanceBox.Size = new Size(150, 43);
            this.textBalanceBox.TabIndex = 96;
            this.textBalanceBox.Text = "Box";
            this.textBalanceBox.TextAlign = ContentAlignment.MiddleCenter;
            this.textBalancePOS.Dock = DockStyle.Left;
            this.textBalancePOS.Location = new Point(0, 0);
            this.textBalancePOS.Name = "textBalancePOS";
            this.textBalancePOS.Size = new Size(150, 43);
            this.textBalancePOS.TabIndex = 97;
            this.textBalancePOS.Text = "POS";
            this.textBalancePOS.TextAlign = ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.ClientSize = new Size(937, 567);
            this.Controls.Add((Control)this.arbPanel3);
            this.Controls.Add((Control)this.arbPanel2);
            this.IsConnection = true;
            this.Name = "frmGraph";
            this.Text = "Graph Report";
            this.WindowState = FormWindowState.Maximized;
            this.Shown += new EventHandler(this.frmGraphReport_Shown);
            this.Resize += new EventHandler(this.frmGraphReport_Resize);
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel2.PerformLayout();
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel3.ResumeLayout(false);
            ((ISupportInitialize)this.pictureGraph).EndInit();
            this.panelBalance.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
