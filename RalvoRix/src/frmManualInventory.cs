/*
 * Runs a manual stock-count tab made of a warehouse picker, a barcode box, a read-only
 * three-column grid, and refresh and delete buttons. A scan (Enter in the barcode box) goes
 * through searchBarcode, which looks the material up with proSearchMaterials. Then addMaterial
 * converts the count to base units and either adds to or inserts an InventoryStore row, and
 * reloadManualInventory refills the grid from proManualInventory. Double-clicking a row opens
 * frmEditManualInventory and overwrites that row's quantity, and the delete button removes every
 * row for the selected warehouse. Scan, edit, refresh and delete all read the warehouse from
 * editStoresManual and stop with a warning when none is chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;
using System.IO;
using System.Media;

namespace RalvoRix
{
    /// <summary>
    /// Manual stock count tab. Scans add base units to InventoryStore per warehouse, a double-click
    /// sets a quantity, and a button clears the warehouse's count.
    /// </summary>
    public class frmManualInventory : frmMaterialList
    {
        /// <summary>
        /// Column positions in gridMenual. They must match the order in which InitializeComponent
        /// adds clmMatMenual, clmGroupMenual and clmQtyMenual, because reloadManualInventory,
        /// clickEdit and gridMenual_OnGetGUID address cells by these numbers.
        /// </summary>
        private const int indexColMat = 0;
        private const int indexColGroup = 1;
        private const int indexColQty = 2;

        public MaterialGrid gridMenual;
        private ArbPanel panelTopManual;
        private ArbPanel panelRightTopManual;
        /// <summary>
        /// Warehouse picker over the Stores table. Its getReportGUID value is the StoreGUID that
        /// every read, insert, update and delete in this class filters on.
        /// </summary>
        private StoresEdit editStoresManual;
        private ArbPanel panelLeftTopManual;
        private DataGridViewTextBoxColumn clmMatMenual;
        private DataGridViewTextBoxColumn clmGroupMenual;
        private DataGridViewTextBoxColumn clmQtyMenual;
        /// <summary>
        /// Barcode entry box. Enter triggers a lookup, and the text is reselected after each
        /// attempt.
        /// </summary>
        private QuasaLin.ArbDBTextBox editBarcodeManual;
        private ArbButton butDeleteManualInventory;
        private ArbPanel panelBottomManual;
        public ArbPanel panelRightBottomManual;
        public ArbPanel panelLeftBottomManual;
        private ArbButton butRefreshManual;

        /// <summary>
        /// Used as CostGUID on insert and as the cost argument of proManualInventory.
        /// </summary>
        private string costMainGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Holds designer components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Database work waits for loadForm.
        /// </summary>
        public frmManualInventory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base load first, then loads the warehouse picker, sets the grid's registry key
        /// and calls startBalance. Any exception is logged under a code and not rethrown, so the
        /// form still opens with whatever was loaded before the failure.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                // Fills the warehouse picker's choices through con, limited by its Where filter of
                // IsView = 1.
                editStoresManual.execute(con);

                bool isViewMat = ArbDBUser.isView("card_materials");
                // The material menu index is set only when the user may view card_materials.
                if (isViewMat)
                    gridMenual.IndexMenuMat = indexColMat;

                gridMenual.startRegistry("list_materials_grid_menual");
                startBalance();
            }
            catch (Exception e)
            {
                ArbGlobal.addError("RalvoRix682", e);
            }
        }

        private bool gridMenual_OnRegistryView(object sender, System.EventArgs e, string colName)
        {
            // Returns false only for the group column.
            return !(colName.Equals(this.clmGroupMenual.Name));
        }

        /// <summary>
        /// Returns a relative weight for the column index the grid passes in. With three columns
        /// the weights are 2, 1 and 1.
        /// </summary>
        private double gridMenual_OnColSize(object sender, EventArgs e, int col)
        {
            // The material column gets twice the size value of the other columns.
            double r;
            if (col == indexColMat)
                r = 2;
            else 
                r = 1;
            return r;
        }

        /// <summary>
        /// Re-runs grid sizing each time the base form raises OnReloadSize.
        /// </summary>
        private void frmManualInventory_OnReloadSize(object sender, System.EventArgs e)
        {
            gridMenual.resizeGrid();
        }

        /// <summary>
        /// Plays a sound file whose name is appended directly to ArbFiles.PathSound, so s must be a
        /// bare file name such as error_barcode.wav. Errors are logged and never reach the caller.
        /// </summary>
        public void runSound(string s)
        {
            try
            {
                string file = ArbFiles.PathSound + s;
                // A missing sound file is skipped silently. Play does not wait for the sound to
                // finish.
                if (File.Exists(file))
                {
                    // A new player is created for each call.
                    SoundPlayer myPlayer = new SoundPlayer(file);
                    myPlayer.Play();
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("RalvoRix682", e);
            }
        }

        private void editBarcodeManual_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                char chrCode = e.KeyChar;
                // Only Enter (char 13) starts a lookup. Other keys reach the text box unchanged.
                if (chrCode == (char)13)
                    searchBarcode();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix682", ex);
            }
        }

        /// <summary>
        /// UI side of a scan. It checks the warehouse, hands the text to the two-argument overload
        /// and gives feedback: a sound and a warning on failure, a cleared box on success. In every
        /// case the barcode box ends up selected, so the next scan replaces its contents.
        /// </summary>
        private void searchBarcode()
        {
            string storeGUID = editStoresManual.getReportGUID();
            // The warehouse is checked before any lookup, so no row is written without a
            // StoreGUID.
            if (storeGUID.Equals(nullGUID))
            {
                showWarning("The warehouse must be selected");
                selectAllBarcode();
                return;
            }

            // The raw text is passed on unchanged. Trimming happens in the overload.
            string barcode = editBarcodeManual.getText();
            bool isFind = searchBarcode(storeGUID, barcode);
            if (isFind == false)
            {
                runSound("error_barcode.wav");
                showWarning("Was not found on barcode");
            }
            else
            {
                // The text is cleared only on success. On failure it stays selected, so the next
                // scan overwrites it.
                editBarcodeManual.Clear();
            }
            selectAllBarcode();
        }

        /// <summary>
        /// Returns true only when a material row was found, after the count has been written and
        /// the grid reload requested. Unlike the private wrapper, it does not check storeGUID
        /// itself, so the caller must pass a selected warehouse.
        /// </summary>
        public bool searchBarcode(string storeGUID, string barcode)
        {
            try
            {
                // Surrounding spaces are trimmed. A blank barcode returns false, so the caller
                // plays the error sound.
                barcode = barcode.Trim();
                if (barcode != "")
                {
                    string matGUID = ArbDBGlobal.nullGUID;
                    int matUnity = 0;
                    double matFact = 1;
                    // Each scan adds exactly one of the material's default unit.
                    double qty = 1;

                    // The procedure gets the form's whereMaterial filter, the barcode and two true
                    // flags. Each value is quoted through ArbDBConvert before it is joined into
                    // the exec string.
                    string q = "exec proSearchMaterials "
                                + ArbDBConvert.quotedStr(this.whereMaterial)
                                + "," + ArbDBConvert.quotedStr(barcode)
                                + ", " + ArbDBConvert.quotedBool(true)
                                + ", " + ArbDBConvert.quotedBool(true);
                    ArbDbCursor myCursor = conSync().rawQuery(q);
                    myCursor.moveToFirst();
                    // Only the first row the procedure returns is used. If there is no row,
                    // matGUID stays empty and the scan counts as not found.
                    if (!myCursor.isAfterLast())
                    {
                        matGUID = myCursor.getGuid("GUID");
                        matUnity = myCursor.getInt("DefUnit");
                        // Fact is the multiplier that addMaterial applies to turn one DefUnit into
                        // base units.
                        matFact = myCursor.getDouble("Fact");
                    }

                    if (matGUID != ArbDBGlobal.nullGUID)
                    {
                        addMaterial(storeGUID, matGUID, qty, matUnity, matFact);
                        // Scan and edit pass the material's GUID here, while refresh and delete
                        // pass emptyGUID.
                        reloadManualInventory(matGUID);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix401", ex);
            }
            // Exceptions are logged and reported to the caller as not found.
            return false;
        }

        /// <summary>
        /// Records one count for a material in a warehouse. qty is first normalised to base units,
        /// then the existing row for that material, warehouse and Unity 0 is increased, or a new
        /// row is inserted when none exists. Errors are logged and not rethrown, so searchBarcode
        /// still returns true and reloads the grid.
        /// </summary>
        private void addMaterial(string storeGUID, string materialGUID, double qty, int unityID, double fact)
        {
            try
            {
                // Converts the scanned unit into the base unit before storing. For example, a scan
                // of a unit with Fact 12 adds 12 base units under Unity 0. After this step fact is
                // 1, so qty * fact below equals qty.
                if (unityID != 0)
                {
                    qty = fact * qty;
                    unityID = 0;
                    fact = 1;
                }

                // Rows are keyed by material, unit and warehouse. Unity is always 0 here, so each
                // material has at most one row per warehouse, and a repeated scan lands on the
                // same row.
                string where = "MaterialGUID = '" + materialGUID + "' and Unity = " + unityID.ToString();
                where = where + " and StoreGUID = '" + storeGUID + "'";

                // getCount chooses between update and insert. For example, with an existing row at
                // Qty 10, a scan of a base-unit item (DefUnit 0, Fact 1) runs Qty = Qty + 1 and
                // gives 11. The same scan with no row inserts a new row with Qty 1.
                bool isUpdate = ArbDBGlobal.con().getCount("InventoryStore", where) > 0;
                if (isUpdate)
                {
                    // The increment is done in SQL (Qty = Qty + n), so the grid value is never
                    // read back to compute the new total.
                    string sql = "update InventoryStore"
                                    + " set Qty = Qty + " + ArbDBConvert.quotedDouble(qty * fact)
                                    + " where " + where;
                    ArbDBGlobal.con().execSQL(sql);
                }
                else
                {
                    string s = " insert into InventoryStore "
                            + " (MaterialGUID"
                            + ", Unity"
                            + ", Qty"
                            + ", CostGUID"
                            + ", StoreGUID"
                            + ", ModifiedDate"
                            + ", UserGUID"
                            + ", GUID) "
                            + "values (@MaterialGUID"
                            + ", @Unity"
                            + ", @Qty"
                            + ", @CostGUID"
                            + ", @StoreGUID"
                            + ", @ModifiedDate"
                            + ", @UserGUID"
                            + ", @GUID) ";
                    // The insert uses bound parameters on con. Each new row gets a fresh GUID, the
                    // current user and the current time from ArbPluginGlobal.
                    ArbDbStatement myStatement = con.compileStatement(s);
                    myStatement.bindGuid("@MaterialGUID", materialGUID);
                    myStatement.bindInt("@Unity", unityID);
                    myStatement.bindDouble("@Qty", qty * fact);
                    // The same costMainGUID is passed to proManualInventory on reload, so inserted
                    // rows carry the cost value the grid query uses.
                    myStatement.bindGuid("@CostGUID", costMainGUID);
                    myStatement.bindGuid("@StoreGUID", storeGUID);
                    myStatement.bindDateTime("@ModifiedDate", ArbPluginGlobal.getDateTimeNow());
                    myStatement.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                    myStatement.bindGuid("@GUID", ArbDBGlobal.newGuid());
                    myStatement.executeInsert();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix353", ex);
            }
        }

        private void selectAllBarcode()
        {
            editBarcodeManual.SelectAll();
        }

        /// <summary>
        /// Refills the whole grid for the selected warehouse from proManualInventory. It passes the
        /// store, costMainGUID, the material GUID and the Latin-name setting. Material and group
        /// cells hold DBRow objects instead of plain text, so other handlers can read the GUID back
        /// from a cell. Errors are logged and leave the grid as it was.
        /// </summary>
        private void reloadManualInventory(string materialGUID)
        {
            try
            {
                string storeGUID = editStoresManual.getReportGUID();
                // The warehouse is checked again here because refresh calls this method directly.
                if (storeGUID.Equals(nullGUID))
                {
                    showWarning("The warehouse must be selected");
                    selectAllBarcode();
                    return;
                }

                string query = " execute proManualInventory ";
                query += ArbDBConvert.quotedGuid(storeGUID);
                query = query + "," + ArbDBConvert.quotedGuid(costMainGUID);
                query = query + "," + ArbDBConvert.quotedGuid(materialGUID);
                query = query + "," + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
                ArbDbCursor myCursor = con.rawQuery(query);
                // An empty result clears the grid instead of leaving earlier rows on screen.
                if (myCursor.getCountRow() == 0)
                {
                    gridMenual.clearGrid();
                }
                else
                {
                    // RowCount is set from the cursor before filling, so rows from an earlier,
                    // longer result are dropped.
                    gridMenual.RowCount = myCursor.getCountRow();
                    // i starts at -1 and is incremented before use, so the first cursor row goes
                    // to grid row 0.
                    int i = -1;
                    myCursor.moveToFirst();
                    while (!myCursor.isAfterLast())
                    {
                        i++;
                        // Both DBRows are built with the same -1 and false arguments. The group
                        // row has no code, only a GUID and a name.
                        ArbDBClass.DBRow matDB = ArbDBClass.GetDBRow(-1, myCursor.getGuid("MaterialGUID"), myCursor.getStr("MaterialCode"), myCursor.getStr("MaterialName"), false);
                        ArbDBClass.DBRow groupDB = ArbDBClass.GetDBRow(-1, myCursor.getGuid("GroupGUID"), "", myCursor.getStr("GroupName"), false);
                        matDB.LatinNameValue = myCursor.getStr("MaterialLatinName");
                        groupDB.LatinNameValue = myCursor.getStr("GroupLatinName");
                        // clickEdit and gridMenual_OnGetGUID cast this cell value back to DBRow to
                        // read GuidValue.
                        gridMenual[indexColMat, i].Value = matDB;
                        gridMenual[indexColGroup, i].Value = groupDB;
                        // The grid stores the formatted text, and clickEdit parses that text back
                        // with StrToDouble.
                        gridMenual[indexColQty, i].Value = ArbFormat.qty(myCursor.getDouble("Qty"));
                        myCursor.moveToNext();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix353", ex);
            }
        }

        /// <summary>
        /// Order of checks: rights, then confirmation, then warehouse. Only after all three pass
        /// does it delete the warehouse's rows, show a success message and reload the grid. An
        /// exception from the delete is logged, and neither the message nor the reload happens.
        /// </summary>
        private void butDeleteManualInventory_Click(object sender, EventArgs e)
        {
            try
            {
                // Both add and modify rights on reports_materials_main are required.
                if (!ArbDBUser.isAdd("reports_materials_main") || !ArbDBUser.isModified("reports_materials_main"))
                {
                    showWarning("You do not have power to modify");
                    return;
                }

                // The confirmation is asked before the warehouse check, so the user can confirm
                // and then get the warehouse warning.
                if (!showQuestion("Do you want to delete manual inventory?"))
                    return;

                string storeGUID = editStoresManual.getReportGUID();
                if (storeGUID.Equals(nullGUID))
                {
                    showWarning("The warehouse must be selected");
                    selectAllBarcode();
                    return;
                }

                // This clears every counted row of the warehouse, whatever its material, unit or
                // cost.
                string where = "StoreGUID = '" + storeGUID + "'";
                con.execSQL("delete from InventoryStore where " + where);
                showInfo("Update successfully");
                reloadManualInventory(nullGUID);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix683", ex);
            }
        }

        /// <summary>
        /// Reloads with nullGUID as the material argument, the same way delete does. The warehouse
        /// check inside reloadManualInventory handles the case where nothing is selected.
        /// </summary>
        private void butRefreshManual_Click(object sender, EventArgs e)
        {
            reloadManualInventory(nullGUID);
        }

        /// <summary>
        /// Hands back, through the ref parameters, the material GUID held in the grid row
        /// property.row and this form as parent. The grid calls it through its OnGetGUID event. A
        /// null cell or a non-DBRow value leaves the defaults in place.
        /// </summary>
        private void gridMenual_OnGetGUID(object sender, EventArgs e, ref ArbClass.EventGridProperty property, ref ArbDbForm parentForm, ref string guid)
        {
            try
            {
                // The defaults mean any early return yields emptyGUID with this form as parent.
                guid = nullGUID;
                parentForm = this;

                int row = property.row;
                if (gridMenual[indexColMat, row].Value == null)
                    return;

                if (gridMenual[indexColMat, row].Value is ArbDBClass.DBRow)
                {
                    ArbDBClass.DBRow matDB = (ArbDBClass.DBRow)gridMenual[indexColMat, row].Value;
                    // A row whose material GUID is empty leaves guid as emptyGUID.
                    if (!matDB.GuidValue.Equals(nullGUID))
                    {
                        guid = matDB.GuidValue;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix690", ex);
            }
        }

        private void gridMenual_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            clickEdit();
        }

        /// <summary>
        /// Opens frmEditManualInventory for the selected row with its current quantity and writes
        /// the returned value back as an absolute Qty. For example, a row showing 5 that is edited
        /// to 8 runs set Qty = 8 for that material, warehouse and Unity 0, then reloads. Leaving
        /// the value at 5, or cancelling, runs nothing.
        /// </summary>
        private void clickEdit()
        {
            string storeGUID = editStoresManual.getReportGUID();
            if (storeGUID.Equals(nullGUID))
            {
                showWarning("The warehouse must be selected");
                selectAllBarcode();
                return;
            }

            try
            {
                // getRowSelect returns -1 when no row is selected, and the method then ends
                // without a message.
                int row = gridMenual.getRowSelect();
                if (row != -1)
                {
                    if (gridMenual[indexColMat, row].Value != null)
                    {
                        if (gridMenual[indexColMat, row].Value is ArbDBClass.DBRow)
                        {
                            ArbDBClass.DBRow matDB = (ArbDBClass.DBRow)gridMenual[indexColMat, row].Value;
                            // The quantity is parsed back from the text that ArbFormat.qty
                            // displayed, not read from the database.
                            double matQty = ArbConvert.StrToDouble(gridMenual[indexColQty, row].Value);

                            frmEditManualInventory modForm = new frmEditManualInventory();
                            modForm.con = con;
                            modForm.matGuid = matDB.GuidValue;
                            modForm.matQty = matQty;
                            // ShowDialogLang is modal, and the dialog's matQty is read back only
                            // after it closes with OK.
                            if (modForm.ShowDialogLang(this) == DialogResult.OK)
                            {
                                var matQtyChang = modForm.matQty;
                                // An unchanged value skips both the update and the reload.
                                if (matQtyChang != matQty)
                                {
                                    // Unity is 0 because addMaterial always stores counts in the
                                    // base unit.
                                    int unityID = 0;
                                    string where = "MaterialGUID = '" + matDB.GuidValue + "' and Unity = " + unityID.ToString();
                                    where = where + " and StoreGUID = '" + storeGUID + "'";
                                    // This sets an absolute quantity, unlike addMaterial, which
                                    // adds to it. It matches only Unity 0 rows, which are the only
                                    // rows addMaterial writes.
                                    string sql = "update InventoryStore"
                                                    + " set Qty = " + ArbDBConvert.quotedDouble(matQtyChang)
                                                    + " where " + where;
                                    ArbDBGlobal.con().execSQL(sql);
                                    reloadManualInventory(matDB.GuidValue);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix691", ex);
            }
        }

        /// <summary>
        /// Releases the designer components, then lets the base form dispose of its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It builds the manual tab's grid, top panels and bottom panels, sizes
        /// the inherited tabs and connects grid, text box, button and form events to the handlers
        /// above. The grid is read-only, so quantities change only through the double-click dialog.
        /// The column order added here must match indexColMat, indexColGroup and indexColQty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManualInventory));
            this.gridMenual = new DorleVel.MaterialGrid();
            this.clmMatMenual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGroupMenual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmQtyMenual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTopManual = new SolveRix.ArbPanel();
            this.panelLeftTopManual = new SolveRix.ArbPanel();
            this.editBarcodeManual = new QuasaLin.ArbDBTextBox();
            this.panelRightTopManual = new SolveRix.ArbPanel();
            this.editStoresManual = new DorleVel.StoresEdit();
            this.butDeleteManualInventory = new SolveRix.ArbButton();
            this.panelBottomManual = new SolveRix.ArbPanel();
            this.panelRightBottomManual = new SolveRix.ArbPanel();
            this.panelLeftBottomManual = new SolveRix.ArbPanel();
            this.butRefreshManual = new SolveRix.ArbButton();
            this.tabMain.SuspendLayout();
            this.tabManualInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMenual)).BeginInit();
            this.panelTopManual.SuspendLayout();
            this.panelLeftTopManual.SuspendLayout();
            this.panelRightTopManual.SuspendLayout();
            this.panelBottomManual.SuspendLayout();
            this.panelRightBottomManual.SuspendLayout();
            this.panelLeftBottomManual.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRightBottomInput
            // 
            this.panelRightBottomInput.Location = new System.Drawing.Point(466, 0);
            // 
            // tabMain
            // 
            this.tabMain.Size = new System.Drawing.Size(840, 590);
            // 
            // tabMaterialInput
            // 
            this.tabMaterialInput.Size = new System.Drawing.Size(832, 564);
            // 
            // tabMaterialList
            // 
            this.tabMaterialList.Size = new System.Drawing.Size(832, 564);
            // 
            // tabManualInventory
            // 
            this.tabManualInventory.Controls.Add(this.gridMenual);
            this.tabManualInventory.Controls.Add(this.panelTopManual);
            this.tabManualInventory.Controls.Add(this.panelBottomManual);
            this.tabManualInventory.Size = new System.Drawing.Size(832, 564);
            // 
            // tabOptions
            // 
            this.tabOptions.Size = new System.Drawing.Size(832, 564);
            // 
            // gridMenual
            // 
            this.gridMenual.AllowUserToDeleteRows = false;
            this.gridMenual.BackgroundColor = System.Drawing.Color.White;
            this.gridMenual.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMenual.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmMatMenual,
            this.clmGroupMenual,
            this.clmQtyMenual});
            this.gridMenual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMenual.IsMenuClearColumns = false;
            this.gridMenual.IsMenuDelete = false;
            this.gridMenual.IsMenuInsertRow = false;
            this.gridMenual.IsMenuPasteColumns = false;
            this.gridMenual.IsMenuPasteTable = false;
            this.gridMenual.IsMoveKeyEnter = false;
            this.gridMenual.Location = new System.Drawing.Point(3, 58);
            this.gridMenual.MultiSelect = false;
            this.gridMenual.Name = "gridMenual";
            this.gridMenual.ReadOnly = true;
            this.gridMenual.RowHeadersWidth = 25;
            this.gridMenual.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMenual.Size = new System.Drawing.Size(826, 457);
            this.gridMenual.TabIndex = 114;
            this.gridMenual.OnGetGUID += new DorleVel.ArbPluginClass.EventGridGUID(this.gridMenual_OnGetGUID);
            this.gridMenual.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridMenual_OnColSize);
            this.gridMenual.OnRegistryView += new QuasaLin.ArbDBClass.EventRegistryView(this.gridMenual_OnRegistryView);
            this.gridMenual.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridMenual_CellMouseDoubleClick);
            // 
            // clmMatMenual
            // 
            this.clmMatMenual.HeaderText = "Material";
            this.clmMatMenual.Name = "clmMatMenual";
            this.clmMatMenual.ReadOnly = true;
            this.clmMatMenual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmMatMenual.Width = 150;
            // 
            // clmGroupMenual
            // 
            this.clmGroupMenual.HeaderText = "Group";
            this.clmGroupMenual.Name = "clmGroupMenual";
            this.clmGroupMenual.ReadOnly = true;
            this.clmGroupMenual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmQtyMenual
            // 
            this.clmQtyMenual.HeaderText = "Qty";
            this.clmQtyMenual.Name = "clmQtyMenual";
            this.clmQtyMenual.ReadOnly = true;
            // 
            // panelTopManual
            // 
            this.panelTopManual.Controls.Add(this.panelLeftTopManual);
            this.panelTopManual.Controls.Add(this.panelRightTopManual);
            this.panelTopManual.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopManual.Location = new System.Drawing.Point(3, 4);
            this.panelTopManual.Name = "panelTopManual";
            this.panelTopManual.Size = new System.Drawing.Size(826, 54);
            this.panelTopManual.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelTopManual.TabIndex = 1529;
            // 
            // panelLeftTopManual
            // 
            this.panelLeftTopManual.Controls.Add(this.editBarcodeManual);
            this.panelLeftTopManual.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftTopManual.Location = new System.Drawing.Point(0, 0);
            this.panelLeftTopManual.Name = "panelLeftTopManual";
            this.panelLeftTopManual.Size = new System.Drawing.Size(384, 54);
            this.panelLeftTopManual.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelLeftTopManual.TabIndex = 150;
            // 
            // editBarcodeManual
            // 
            this.editBarcodeManual.FieldData = "Notes";
            this.editBarcodeManual.IsLabel = true;
            this.editBarcodeManual.Location = new System.Drawing.Point(15, 21);
            this.editBarcodeManual.MaxLength = 255;
            this.editBarcodeManual.Name = "editBarcodeManual";
            this.editBarcodeManual.Size = new System.Drawing.Size(347, 20);
            this.editBarcodeManual.TabIndex = 5;
            this.editBarcodeManual.TitleLabel = "Barcode";
            this.editBarcodeManual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBarcodeManual_KeyPress);
            // 
            // panelRightTopManual
            // 
            this.panelRightTopManual.Controls.Add(this.editStoresManual);
            this.panelRightTopManual.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRightTopManual.Location = new System.Drawing.Point(619, 0);
            this.panelRightTopManual.Name = "panelRightTopManual";
            this.panelRightTopManual.Size = new System.Drawing.Size(207, 54);
            this.panelRightTopManual.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelRightTopManual.TabIndex = 149;
            // 
            // editStoresManual
            // 
            this.editStoresManual.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStoresManual.FieldCode = "Code";
            this.editStoresManual.FieldData = "StoreGUID";
            this.editStoresManual.FieldGUID = "GUID";
            this.editStoresManual.FieldLatinName = "LatinName";
            this.editStoresManual.FieldName = "Name";
            this.editStoresManual.FieldNumber = "Number";
            this.editStoresManual.IsLabel = true;
            this.editStoresManual.IsMenuGeneral = true;
            this.editStoresManual.IsReg = true;
            this.editStoresManual.Location = new System.Drawing.Point(9, 21);
            this.editStoresManual.MaxLength = 255;
            this.editStoresManual.Name = "editStoresManual";
            this.editStoresManual.Size = new System.Drawing.Size(188, 20);
            this.editStoresManual.TabIndex = 150;
            this.editStoresManual.TableName = "Stores";
            this.editStoresManual.TitleLabel = "Store";
            this.editStoresManual.Where = " IsView = 1 ";
            // 
            // butDeleteManualInventory
            // 
            this.butDeleteManualInventory.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDeleteManualInventory.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDeleteManualInventory.Image = ((System.Drawing.Image)(resources.GetObject("butDeleteManualInventory.Image")));
            this.butDeleteManualInventory.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDeleteManualInventory.Location = new System.Drawing.Point(6, 8);
            this.butDeleteManualInventory.Name = "butDeleteManualInventory";
            this.butDeleteManualInventory.Size = new System.Drawing.Size(185, 32);
            this.butDeleteManualInventory.TabIndex = 171;
            this.butDeleteManualInventory.Text = "Delete manual inventory";
            this.butDeleteManualInventory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butDeleteManualInventory.TypeImage = SolveRix.ArbClass.TypeImage.Delete;
            this.butDeleteManualInventory.UseVisualStyleBackColor = true;
            this.butDeleteManualInventory.Click += new System.EventHandler(this.butDeleteManualInventory_Click);
            // 
            // panelBottomManual
            // 
            this.panelBottomManual.Controls.Add(this.panelRightBottomManual);
            this.panelBottomManual.Controls.Add(this.panelLeftBottomManual);
            this.panelBottomManual.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottomManual.Location = new System.Drawing.Point(3, 515);
            this.panelBottomManual.Name = "panelBottomManual";
            this.panelBottomManual.Size = new System.Drawing.Size(826, 45);
            this.panelBottomManual.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelBottomManual.TabIndex = 1530;
            // 
            // panelRightBottomManual
            // 
            this.panelRightBottomManual.Controls.Add(this.butDeleteManualInventory);
            this.panelRightBottomManual.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRightBottomManual.Location = new System.Drawing.Point(628, 0);
            this.panelRightBottomManual.Name = "panelRightBottomManual";
            this.panelRightBottomManual.Size = new System.Drawing.Size(198, 45);
            this.panelRightBottomManual.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelRightBottomManual.TabIndex = 151;
            // 
            // panelLeftBottomManual
            // 
            this.panelLeftBottomManual.Controls.Add(this.butRefreshManual);
            this.panelLeftBottomManual.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftBottomManual.Location = new System.Drawing.Point(0, 0);
            this.panelLeftBottomManual.Name = "panelLeftBottomManual";
            this.panelLeftBottomManual.Size = new System.Drawing.Size(146, 45);
            this.panelLeftBottomManual.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelLeftBottomManual.TabIndex = 152;
            // 
            // butRefreshManual
            // 
            this.butRefreshManual.ColorGradationTopForm = System.Drawing.Color.White;
            this.butRefreshManual.ColorGradationTopTo = System.Drawing.Color.White;
            this.butRefreshManual.Image = ((System.Drawing.Image)(resources.GetObject("butRefreshManual.Image")));
            this.butRefreshManual.Location = new System.Drawing.Point(10, 8);
            this.butRefreshManual.Name = "butRefreshManual";
            this.butRefreshManual.Size = new System.Drawing.Size(125, 32);
            this.butRefreshManual.TabIndex = 172;
            this.butRefreshManual.Text = "Refresh";
            this.butRefreshManual.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butRefreshManual.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.butRefreshManual.UseVisualStyleBackColor = true;
            this.butRefreshManual.Click += new System.EventHandler(this.butRefreshManual_Click);
            // 
            // frmManualInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 590);
            this.Name = "frmManualInventory";
            this.Text = "Warehouse Settlement";
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.frmManualInventory_OnReloadSize);
            this.tabMain.ResumeLayout(false);
            this.tabManualInventory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMenual)).EndInit();
            this.panelTopManual.ResumeLayout(false);
            this.panelLeftTopManual.ResumeLayout(false);
            this.panelLeftTopManual.PerformLayout();
            this.panelRightTopManual.ResumeLayout(false);
            this.panelRightTopManual.PerformLayout();
            this.panelBottomManual.ResumeLayout(false);
            this.panelRightBottomManual.ResumeLayout(false);
            this.panelLeftBottomManual.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
