/*
 * Edits the branch-specific prices of one material for one price category. loadForm calls reload,
 * which titles the window and fills the grid with one row per saved branch price; OK deletes every
 * saved row for that material and category and inserts the grid's non-zero rows inside a single
 * transaction; finishing an edit in the Branch cell passes it to the grid together with the
 * Branchs table. materialGUID, materiaName and priceID must be set before the form loads, because
 * reload and buttonOK_Click both read them.
 */
using QuasaLin;
using SolveRix;

using System;

using System.Linq;

using System.Windows.Forms;
using static QuasaLin.ArbDBClass;

namespace EvdeLio
{
    public partial class frmPriceBranch : DorleVel.ArbPluginForm
    {
       /// <summary>
       /// Column indexes follow the order of the grid's columns, with Branch first and then the
       /// five unit prices; reload, OK and the edit handler all address cells through them.
       /// </summary>
       public int ColBranch = 0;
        public int ColUnit1 = 1;
        public int ColUnit2 = 2;
        public int ColUnit3 = 3;
        public int ColUnit4 = 4;
        public int ColUnit5 = 5;
        public string materialGUID = "00000000-0000-0000-0000-000000000000";
        public string materiaName = "";
        /// <summary>
        /// Price category, used as a filter in both the select and the delete; values 1 to 6 also
        /// add a translated suffix to the title, and any other value leaves just the material name.
        /// </summary>
        public int priceID = 0;

        public frmPriceBranch()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            base.loadForm();

            reload();
        }
        private void reload()
        {
            try
            {
                this.Text = materiaName;
                
                // For example, priceID 3 turns the title into the material name followed by the
                // getLang text for "Distributor" in brackets.
                if(priceID == 6)
                {
                    this.Text += " (" + getLang("Consumer") + ")";
                }
                else if (priceID == 5)
                {
                    this.Text += " (" + getLang("Mafraq") + ")";
                }
                else if (priceID == 1)
                {
                    this.Text += " (" + getLang("Wholesale") + ")";
                }
                else if (priceID == 2)
                {
                    this.Text += " (" + getLang("Wholesale half") + ")";
                }
                else if (priceID == 3)
                {
                    this.Text += " (" + getLang("Distributor") + ")";
                }
                else if (priceID == 4)
                {
                    this.Text += " (" + getLang("Export") + ")";
                }

                String sql;

                // ArbDBGlobal.getFieldName supplies the branch name column, which is used both for
                // the Name alias and for the sort order below.
                sql = " select BranchGUID, Branchs.Code, Branchs." + ArbDBGlobal.getFieldName() + " as Name, PriceUnit1, PriceUnit2, PriceUnit3, PriceUnit4, PriceUnit5 from PriceBranch " +
                         " inner join Branchs on Branchs.GUID = PriceBranch.BranchGUID" +
                         " where MaterialGUID = " + ArbDBConvert.quotedGuid(materialGUID) + " and PriceID = " + ArbDBConvert.quotedInt32(priceID);

                sql += " order by Branchs." + ArbDBGlobal.getFieldName();

                // Setting RowCount to 1 drops the rows of any earlier load before the query result
                // is added.
                gridItems.RowCount = 1;

                ArbDbCursor s = con.rawQuery(sql);
                s.moveToFirst();
                while (!s.isAfterLast())
                {
                    gridItems.Rows.Add();
                    // After Rows.Add the grid keeps a trailing row at the end, so Count - 2 is the
                    // row that was just added.
                    int r = gridItems.Rows.Count - 2;
                   

                    // The branch cell holds a DBRow built from the branch GUID, code and name
                    // rather than plain text, because OK reads GuidValue back from it.
                    gridItems[ColBranch, r].Value = ArbDBClass.GetDBRow(-1, s.getGuid("BranchGUID"), s.getStr("Code"), s.getStr("Name"), false); ;
                    // Prices are stored as formatted text, and OK turns them back into numbers
                    // with ArbConvert.StrToDouble.
                    gridItems[ColUnit1, r].Value = ArbFormat.price(s.getDouble("PriceUnit1")); ;
                    gridItems[ColUnit2, r].Value = ArbFormat.price(s.getDouble("PriceUnit2")); ;
                    gridItems[ColUnit3, r].Value = ArbFormat.price(s.getDouble("PriceUnit3")); ;
                    gridItems[ColUnit4, r].Value = ArbFormat.price(s.getDouble("PriceUnit4")); ;
                    gridItems[ColUnit5, r].Value = ArbFormat.price(s.getDouble("PriceUnit5")); ;
 
                    s.moveToNext();
                }

             
            }
            catch (Exception ex)
            {
                // On failure the grid keeps the rows already added, and the error goes to
                // ArbGlobal.addError with a fixed code.
                ArbGlobal.addError("EvdeLio689", ex);
            }

        }
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // All saved prices for this item and category are deleted before the grid is
                // written back. Any row the grid leaves out is gone after OK, and a failure
                // partway through the inserts rolls the delete back with them.
                string sql = " delete from PriceBranch where MaterialGUID = " + ArbDBConvert.quotedGuid(materialGUID) + " and PriceID = " + ArbDBConvert.quotedInt32(priceID);
                con.transactionBegin();
                con.execute(sql);

                for (int r = 0; r < gridItems.RowCount; r++)
                {
                    // A row is saved only if its Branch cell holds a DBRow with a real branch
                    // GUID; empty or plain-text rows are skipped.
                    if (gridItems[ColBranch, r].Value != null)
                    {
                        if (gridItems[ColBranch, r].Value is ArbDBClass.DBRow)
                        {
                            ArbDBClass.DBRow row = (ArbDBClass.DBRow)gridItems[ColBranch, r].Value;
                            if (!row.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                double unit1 = ArbConvert.StrToDouble(gridItems[ColUnit1, r].Value);
                                double unit2 = ArbConvert.StrToDouble(gridItems[ColUnit2, r].Value);
                                double unit3 = ArbConvert.StrToDouble(gridItems[ColUnit3, r].Value);
                                double unit4 = ArbConvert.StrToDouble(gridItems[ColUnit4, r].Value);
                                double unit5 = ArbConvert.StrToDouble(gridItems[ColUnit5, r].Value);
                                // A row whose five prices are all zero is not inserted, and since
                                // the delete has already run, setting a branch's prices to zero
                                // removes that branch's prices for this category.
                                if ((unit1 != 0) || (unit2 != 0) || (unit3 != 0) || (unit4 != 0) || (unit5 != 0))
                                {
                                    sql = " insert into PriceBranch " +
                                          " (GUID, MaterialGUID, BranchGUID, PriceID, PriceUnit1, PriceUnit2, PriceUnit3, PriceUnit4, PriceUnit5) " +
                                          " values " +
                                          " (@GUID, @MaterialGUID, @BranchGUID, @PriceID, @PriceUnit1, @PriceUnit2, @PriceUnit3, @PriceUnit4, @PriceUnit5) ";

                                    QuasaLin.ArbDbStatement q = con.compileStatement(sql);

                                    // Each inserted row gets a new GUID of its own, so saving
                                    // again never reuses an earlier key.
                                    q.bindGuid("@GUID", ArbDBGlobal.newGuid());
                                    q.bindGuid("@MaterialGUID", materialGUID);
                                    q.bindGuid("@BranchGUID", row.GuidValue);
                                    q.bindInt("@PriceID", priceID);
                                    q.bindDouble("@PriceUnit1", unit1);
                                    q.bindDouble("@PriceUnit2", unit2);
                                    q.bindDouble("@PriceUnit3", unit3);
                                    q.bindDouble("@PriceUnit4", unit4);
                                    q.bindDouble("@PriceUnit5", unit5);
                                    q.executeInsert();
                                }

                            }
                        }

                    }
                }
                con.transactionSuccess();
                // DialogResult is set only after the commit, so if saving fails the rollback runs
                // and the form stays open with the grid unchanged.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                con.transactionRollback();
                ArbGlobal.addError("EvdeLio683", ex);
            }

        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing to the database.
            this.DialogResult = DialogResult.Cancel;
        }

        private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int c = e.ColumnIndex;
                int r = e.RowIndex;
                // Only edits in the Branch column are handled here; price cells keep the typed
                // text, which OK later parses.
                if (c == ColBranch)
                {

                    gridItems.changeColumn(con, "Branchs", r, ColBranch, "");
                }
            }
            catch (Exception ex)
            {
                // Uses the same error code as buttonOK_Click.
                ArbGlobal.addError("EvdeLio683", ex);
            }
        }
    }

}
