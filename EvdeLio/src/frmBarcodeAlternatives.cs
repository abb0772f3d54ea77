/*
 * Lets the user view and edit the alternative barcodes and prices stored in BarcodeMat for one
 * material and one unit. The caller sets materialGUID, materiaName and defUnit before the form
 * loads. loadForm then calls reload, which fills the grid from the database and adds the unit to
 * the title. OK replaces every stored row for that material and unit inside one transaction: it
 * deletes them, then inserts each non-empty grid barcode that is not repeated higher in the grid
 * and that Global.checkBarcodeList accepts. The two column indexes are shared by reload, the save
 * loop, checkRepeat and the column-size callback.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;

namespace EvdeLio
{
    public partial class frmBarcodeAlternatives : ArbPluginForm
    {
        /// <summary>
        /// These indexes must match the designer's column order, with clmBarcode first and clmPrice
        /// second.
        /// </summary>
        public int indexColBarcode = 0;
        public int indexColPrice = 1;
        public string materialGUID = ArbGlobal.nullGUID;
        public string materiaName = String.Empty;


        /// <summary>
        /// Values 0 to 4 choose the title suffix; any other value adds no suffix but still filters
        /// the query and the save.
        /// </summary>
        public int defUnit = 0;

        public frmBarcodeAlternatives()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            reload();
            gridItems.startRegistry("barcode_alternatives_grid");
        }

        private void reload()
        {
            try
            {
                Text = getLang("Barcode alternatives") + " / " + materiaName;
                if (defUnit == 0)
                {
                    Text+= " (" + getLang("First unit") +")";
                }
                else if (defUnit == 1)
                {
                    Text+= " (" + getLang("Second unit") + ")";
                }
                else if (defUnit == 2)
                {
                    Text += " (" + getLang("Third unit") + ")";
                }
                else if (defUnit == 3)
                {
                    Text += " (" + getLang("Fourth unit") + ")";
                }
                else if (defUnit == 4)
                {
                    Text += " (" + getLang("Five Unit") + ")";
                }

                string sel =
                    " select Barcode, Price " +
                    " from BarcodeMat " +
                    " where MaterialGUID = " + ArbDBConvert.quotedGuid(materialGUID) +
                    " and DefUnit = " + ArbDBConvert.quotedInt32(defUnit);
                sel += " order by Barcode ";

                // Clears earlier rows so that only the grid's trailing row is left before loading.
                gridItems.RowCount = 1;
                ArbDbCursor cursor = con.rawQuery(sel);
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    gridItems.Rows.Add();
                    // Rows.Add puts the new row above the trailing row, so Count - 2 addresses it;
                    // after the first Add, Count is 2 and row 0 is filled.
                    int row = gridItems.Rows.Count - 2;
                    gridItems[this.indexColBarcode, row].Value = cursor.getStr("Barcode");
                    gridItems[this.indexColPrice, row].Value = ArbFormat.price(cursor.getDouble("Price"));

                    cursor.moveToNext();
                }
                // Only hides the column; prices are still loaded, and they are still read and
                // saved on OK.
                if(ArbPluginSetting.isAccumulationMaterial)
                {
                    clmPrice.Visible = false;
                }
                
            }
            catch (Exception error)
            {
                ArbGlobal.addError("EvdeLio689", error);
            }
        }
        
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {

                //radear först alla alternativkoder
                string delSQL =
                    " delete from BarcodeMat " +
                    " where MaterialGUID = " + ArbDBConvert.quotedGuid(materialGUID) +
                    " and DefUnit = " + ArbDBConvert.quotedInt32(defUnit);
                // The delete and all inserts share this transaction, so an exception rolls back
                // both and the old barcodes stay.
                con.transactionBegin();
                con.execSQL(delSQL);
                //Nu läggs de till på nytt.

                for (int r = 0; r < gridItems.RowCount; r++)
                {
                    if (gridItems[indexColBarcode, r].Value != null)
                    {
                        string barcode = ArbConvert.Str(gridItems[indexColBarcode, r].Value).Trim();
                        double price = ArbConvert.StrToDouble(gridItems[indexColPrice, r].Value);

                        // checkRepeat looks only at rows above r, so the first occurrence is saved
                        // and later duplicates are dropped without a warning.
                        if (!barcode.Equals(String.Empty) && checkRepeat(r, barcode))
                        {
                            if (!Global.checkBarcodeList(con, barcode, materialGUID, defUnit))
                            {
                                // A rejected barcode is skipped with a warning, but the loop goes
                                // on and the other rows are still committed.
                                showWarning(barcode, ("Repeater barcode"));
                            }
                            else
                            {
                                delSQL =
                                    " insert into BarcodeMat " +
                                    " (GUID, MaterialGUID, DefUnit, Barcode, Price) " +
                                    " values " +
                                    " (@GUID, @MaterialGUID, @DefUnit, @Barcode, @Price) ";
                                ArbDbStatement stmt = con.compileStatement(delSQL);
                                stmt.bindGuid("@GUID", ArbDBGlobal.newGuid());
                                stmt.bindGuid("@MaterialGUID", materialGUID);
                                stmt.bindInt("@DefUnit", defUnit);
                                stmt.bindStr("@Barcode", barcode);
                                stmt.bindDouble("@Price", price);
                                stmt.executeInsert();
                            }
                        }
                    }
                }
                con.transactionSuccess();
                // Set only after a successful commit, so on an error the form stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception error)
            {
                con.transactionRollback();
                ArbGlobal.addError("EvdeLio683", error);
            }
        }

        private bool checkRepeat(int r, string barcode2)
        {
            // Trimmed and upper-cased on both sides, so "abc " and "ABC" count as repeats.
            barcode2 = barcode2.Trim().ToUpper();
            for (int row = 0; row < r; row++)
            {
                if (gridItems[indexColBarcode, row].Value != null)
                {
                    string barcode1 = ArbConvert.Str(gridItems[indexColBarcode, row].Value);
                    if (barcode1.Trim().ToUpper().Equals(barcode2))
                        return false;
                }
            }
            return true;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FormBarcodeMat_Shown(object sender, EventArgs e)
        {
            // Column widths are recomputed both when the form is first shown and on every resize.
            gridItems.resizeGrid(true);
        }

        private void FormBarcodeMat_Resize(object sender, EventArgs e)
        {
            gridItems.resizeGrid(true);
        }

        /// <summary>
        /// Returns the weight the grid asks for each column: 2.5 for the barcode column and 1 for
        /// any other, so the barcode column gets the larger share.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            if (col == indexColBarcode)
                return 2.5;
            else
                return 1;
        }
    }
}
