/*
 * Edits the Translation table as a list of name/value pairs in a two-column grid. When the form is
 * shown, the grid layout is recalculated and reload reads every row, ordered by Number, into the
 * grid. Save replaces the whole table with the grid's rows inside one transaction, then reloads
 * and closes the form. Rows missing a name or a value are dropped, and a name repeated in any
 * letter case keeps only its first row. The partial-translations checkbox starts from
 * ArbSetting.isUsePartialTranslations and is written back through Setting.saveRename after each
 * save attempt.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;
using static SolveRix.ArbClass;

namespace SelveRio
{
    public partial class frmRename : ArbPluginForm
    {
        /// <summary>
        /// Grid column indexes, matching the order clmOrigin then clmContrast in which the designer
        /// adds the columns.
        /// </summary>
        private const int IndexColName = 0, IndexColValue = 1;

        public frmRename()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                RegName = "frmRename";
                gridItems.TitleName = getText();
                gridItems.startRegistry("frmRenameGrid");

                // Written back to the setting in buttonSave_Click.
                checkUsePartialTranslations.Checked = ArbSetting.isUsePartialTranslations;
            }
            catch (Exception ex) { ArbGlobal.addError("SelveRio016", ex); }
        }
        protected override void reloadFontSize()
        {
            resizeGrid();
        }

        public void resizeGrid()
        {
            gridItems.resizeGrid();
        }
        public void reload()
        {
            try
            {
                string sql = " select * from Translation order by Number ";
                // Cutting the grid back to one row clears earlier contents, so reload can run
                // again after a save; the one row left is the grid's trailing new-entry row.
                gridItems.RowCount = 1;
                QuasaLin.ArbDbCursor cur = con.rawQuery(sql);
                cur.moveToFirst();
                while (!cur.isAfterLast())
                {
                    gridItems.Rows.Add();
                    // Rows.Add inserts above the trailing new-entry row, so the added row is
                    // second from last; after the first Add, Count is 2 and r is 0.
                    int r = gridItems.Rows.Count - 2;
                    gridItems[IndexColName, r].Value = cur.getStr("Name");
                    gridItems[IndexColValue, r].Value = cur.getStr("Value");

                    cur.moveToNext();
                }
            }
            catch (Exception ex) { ArbGlobal.addError("SelveRio016", ex); }
        }
        public void save()
        {
            // The transaction opens before the try, so the delete and every insert are committed
            // or rolled back together.
            con.transactionBegin();
            try
            {
                string sql = "delete from Translation";
                con.execSQL(sql);

                // Counts only the rows actually inserted, so Number runs 1, 2, 3 with no gaps; for
                // rows A, blank, a, B, A gets 1, a is skipped as a repeat and B gets 2.
                int n = 0;
                for (int r = 0; r < gridItems.RowCount; r++)
                {
                    if (gridItems[IndexColName, r].Value != null)
                    {
                        string pName = ArbConvert.Str(gridItems[IndexColName, r].Value);
                        string pValue = ArbConvert.Str(gridItems[IndexColValue, r].Value);

                        // The table was cleared above, so a row with an empty name or value is in
                        // effect deleted.
                        if ((!pName.Equals("")) && (!pValue.Equals("")))
                        {
                            // True means no earlier row has this name, so only the first
                            // occurrence is inserted.
                            bool isRepeat = checkRepeat(r, pName);

                            if (isRepeat)
                            {
                                n++;

                                sql = " insert into Translation " +
                                          " (Number, GUID, Name, Value," +
                                          "ModifiedDate, UserGUID) " +
                                      " values " +
                                          " (@Number, @GUID, @Name, @Value, " +
                                          "@ModifiedDate, @UserGUID) ";

                                QuasaLin.ArbDbStatement cmd = con.compileStatement(sql);

                                cmd.bindInt("@Number", n);
                                cmd.bindGuid("@GUID", QuasaLin.ArbDBGlobal.newGuid());
                                cmd.bindStr("@Name", pName);
                                cmd.bindStr("@Value", pValue);

                                cmd.bindDateTime("@ModifiedDate", ArbPluginGlobal.getDateTimeNow());
                                cmd.bindGuid("@UserGUID", QuasaLin.ArbDBUser.GuidValue);

                                cmd.executeInsert();
                            }
                        }
                    }
                }

                con.transactionSuccess();
                reload();
                showMes("Save successfully");
                Close();

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SelveRio016", ex);

                con.transactionRollback();
                showError("There was an error adding");
            }
        }

        private bool checkRepeat(int r, string name)
        {
            // Only rows above r are scanned, so the first occurrence of a name always passes and
            // later ones fail.
            for (int i = 0; i < r; i++)
            {
                // Earlier rows are compared by name alone, whether or not their value was filled
                // in.
                if (gridItems[IndexColName, i].Value != null)
                {
                    string pName = ArbConvert.Str(gridItems[IndexColName, i].Value);
                    // Upper-casing both sides makes "abc" and "ABC" count as the same name.
                    if ((name.ToUpper().Equals(pName.ToUpper())))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            save();

            // save() catches its own errors, so the checkbox setting is stored even when saving
            // the rows failed.
            ArbSetting.isUsePartialTranslations = checkUsePartialTranslations.Checked;
            Setting.saveRename();
        }

        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            try
            {
                // Returns 1 for both the name and value columns and 0 for any other index.
                if (col == 0) return 1;
                if (IndexColValue == col) return 1;
            }
            catch (Exception ex) { ArbGlobal.addError("SelveRio016", ex); }
            return 0;
        }
        private void ArbPluginFormListOptions_Shown(object sender, System.EventArgs e)
        {
            resizeGrid();
            reload();
            gridItems.Focus();
        }
        private void ArbPluginFormListOptions_Resize(object sender, EventArgs e)
        {
            resizeGrid();
        }
    }
}
