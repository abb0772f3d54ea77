/*
 * Shows the payments linked to one bill in a read-only grid, with the bill's net, the paid total
 * and the remaining unpaid amount. The caller fills the public fields before the form loads;
 * loadForm then shows the net amount and calls reloadPayment, which runs the stored procedure for
 * the bill and currency, fills one grid row per result row and sums the payments. Double-clicking
 * a row opens the record named by the GUIDs kept in that row's cell tags. The Link Payments button
 * passes the shared connection and bill fields to a modal frmLinkPayments dialog, then reloads the
 * grid and totals once it closes.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using DorleVel;
using QuasaLin;

namespace GalleVik
{
    public partial class frmLinkedPayments : ArbPluginForm
    {
        #region IndexColumns

        /// <summary>
        /// These indexes must match the order of the columns added to gridItems in the designer:
        /// bond origin, date, payment, cost center, statement.
        /// </summary>
        public const int IndexColBond = 0;
        public const int IndexColDate = 1;
        public const int IndexColPayment = 2;
        public const int IndexColCost = 3;
        public const int IndexColStatement = 4;

        #endregion

        /// <summary>
        /// Set by the caller before loading, since loadForm and reloadPayment read them;
        /// totalNetMain is the base that the unpaid total is taken from.
        /// </summary>
        public double totalNetMain = 0;
        public string billMainGUID = "00000000-0000-0000-0000-000000000000";
        public string currencyMainGUID = "00000000-0000-0000-0000-000000000000";
        public string accountMainGUID = "00000000-0000-0000-0000-000000000000";
        public string costMainGUID = "00000000-0000-0000-0000-000000000000";
        public Boolean isInputMain = true;
        
        public frmLinkedPayments()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                // Net is shown before the query runs, so it still appears if reloadPayment logs an
                // error.
                this.editNet.setPrice(totalNetMain);

                this.gridItems.startRegistry("Bill_More_Info_Payment");
                reloadPayment();
                
            }

            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik783",ex);

            }
        }


        // ******************************************************************************
        // Private Methods
        // ******************************************************************************

        #region Methods

        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            // Returns 1 for every column index passed.
            return 1;
        }

        private void FormMoreInfo_OnReloadSize(object sender, EventArgs e)
        {
            this.gridItems.resizeGrid();
        }

        /// <summary>
        /// Errors are logged and swallowed, so on failure the grid and totals keep whatever they
        /// held before.
        /// </summary>
        private void reloadPayment()
        {
            double paid = 0;

            try
            {
                String sql = " execute proBillLinkedPayments " +
                             ArbDBConvert.quotedGuid(billMainGUID) + ", " +
                             ArbDBConvert.quotedGuid(currencyMainGUID) + ", " +
                             ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
                                                         
                int i = -1;

                ArbDbCursor cur = con.rawQuery(sql);

                // Rows are sized from the cursor's count up front, and i indexes them as the
                // cursor advances, so the two must agree.
                gridItems.RowCount = cur.getCountRow();

                cur.moveToFirst();
                while (!cur.isAfterLast())
                {
                    i++;

                    // Cell tags keep the GUIDs the double-click handler reads back; the date
                    // column's tag holds the pattern GUID, not a date.
                    gridItems[IndexColBond, i].Tag = cur.getGuid("BondGUID");
                    gridItems[IndexColDate, i].Tag = cur.getGuid("PatternsGUID");
                    gridItems[IndexColBond, i].Value = cur.getStr("BondName");
                    gridItems[IndexColDate, i].Value = ArbFormat.dateF(cur.getDate("Date", false));
                    gridItems[IndexColPayment, i].Value = cur.getPrice("Payment");
                    gridItems[IndexColCost, i].Value = cur.getStr("CostName");
                    gridItems[IndexColStatement, i].Value = cur.getStr("Notes");

                    // Sums the raw double, while the grid shows the formatted price; with net 1000
                    // and payments 300 and 450, paid is 750 and unpaid is 250.
                    paid += cur.getDouble("Payment");

                    cur.moveToNext();
                }

                this.editPaid.setPrice(paid);
                this.editUnpaid.setPrice(totalNetMain - paid);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik860", ex);

            }

        }


        #endregion

        // ******************************************************************************
        // Controls Events
        // ******************************************************************************

        #region Events

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridItems_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                int r = gridItems.getRowSelect();
                if (r != -1)
                {
                    if (gridItems[IndexColBond, r].Value != null)
                    {
                        // The date column's tag supplies the second GUID, which is passed first to
                        // showForm.
                        String billGUID = ArbConvert.strToGUID(gridItems[IndexColBond, r].Tag);
                        String billAccGUID = ArbConvert.strToGUID(gridItems[IndexColDate, r].Tag);

                        // The form opens only if neither GUID equals that string.
                        if (! (billGUID.Equals("00000000-0000-0000-0000-000000000000") || billAccGUID.Equals("00000000-0000-0000-0000-000000000000")))
                        {
                            ArbPluginGlobal.showForm(billAccGUID, billGUID, this);
                        }


                    }
                }
            }

            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik861", ex);
            }
        }

        private void buttonLinkPayments_Click(object sender, EventArgs e)
        {
            try
            {
                frmLinkPayments f = new frmLinkPayments();
                // The dialog reuses this form's connection and bill fields, so it acts on the same
                // bill.
                f.con = this.con;
                f.billMainGUID = this.billMainGUID;
                f.accountMainGUID = this.accountMainGUID;
                f.costMainGUID = this.costMainGUID;
                f.isInputMain = this.isInputMain;

                f.ShowDialogLang(this);

                // Runs after the modal dialog closes, so links made there show up in the grid and
                // totals.
                reloadPayment();

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik870", ex);

            }
        }

        #endregion
    }
}
