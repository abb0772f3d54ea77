/*
 * Implements a material stock-count form: the user picks a store and date, loads materials with
 * their system balance and manual count into a grid, and settles or saves the counts. Loading runs
 * through fullMaterials, which calls the stored procedure proMaterialInventory for one material or
 * for all of them and writes each result row into the grid. Cell edits re-query a material or its
 * unit, or recompute the waste percentage and row colour through updateWaste. butSave_Click posts
 * each row's balance-minus-count difference through setBalanceNew inside one transaction.
 * buttonManualInventorySave_Click writes the manual counts into the InventoryStore table row by
 * row and then reloads the grid.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;
using System.Drawing;
using DBRow = QuasaLin.ArbDBClass.DBRow;
using UnityItems = DorleVel.ArbPluginClass.UnityItems;

namespace RalvoRix
{
    public partial class frmMaterialInput : frmInventoryBase
    {
        #region variable
        /// <summary>
        /// Column positions in gridInput. They must match the order of the Columns.AddRange call in
        /// InitializeComponent, because every grid access below indexes cells by these numbers.
        /// </summary>
        private const int indexColMat = 0;
        private const int indexColUnity = 1;
        private const int indexColManual = 2;
        private const int indexColQty = 3;
        private const int indexColWaste = 4;
        private const int indexColLast = 5;
        private const int indexColConsumer = 6;
        private const int indexColWholesale = 7;
        private const int indexColGroup = 8;

        #endregion variable

        #region frmMaterialInput
        public frmMaterialInput() {
            InitializeComponent();
        }
        #endregion frmMaterialInput

        #region loadForm
        /// <summary>
        /// Prepares the form after the base form has loaded. It sets the date to now, loads the
        /// store list over con and preselects the user's store, restores the grid's saved layout,
        /// and fills the comparison-type list. Any exception is logged and does not stop the form
        /// from opening.
        /// </summary>
        protected override void loadForm(){
            base.loadForm();
            try {
                (editDateInput as SolveRix.MiderexDateTimePicker).Now();
                editStoresInput.execute(con);
                bool isView = ArbDBUser.isView("card_materials");
                if (isView)
                {
                    // Gives the grid the material column index for its menu only when the user has
                    // view rights on card_materials; otherwise that property is left unset.
                    gridInput.IndexMenuMat = indexColMat;
                }
                editStoresInput.GuidValue = ArbDBUser.StoreGUID;
                gridInput.startRegistry("list_materials_grid_input");
                startBalance();
                fullType();
            }
            catch (Exception ex) {
                ArbGlobal.addError("RalvoRix682", ex);
            }
        }
        /// <summary>
        /// Fills the comparison-type combo with codes 0 to 5. fullMaterials passes the selected
        /// code to the procedure through getNumber.
        /// </summary>
        private void fullType(){
            try {
                editTypeInput.addDBRow(0, "None");
                editTypeInput.addDBRow(1, "=");
                editTypeInput.addDBRow(2, ">");
                editTypeInput.addDBRow(3, "=>");
                editTypeInput.addDBRow(4, "<");
                editTypeInput.addDBRow(5, "=<");
                // Leaves the combo with nothing selected after it is filled.
                editTypeInput.setSelectedIndex(-1);
            }
            catch {
            }
        }
        #endregion loadForm

        #region globals
        /// <summary>
        /// Returns the relative width share of each column when the grid sizes its columns. The
        /// material column gets 2 and every other column gets 1, so the material column takes twice
        /// the share of the others.
        /// </summary>
        private double gridMats_OnColSize(object sender, EventArgs e, int col) {
            double colValue;
            if (col == indexColMat) {
                colValue = 2;
            }
            else {
                colValue = 1;
            }
            return colValue;
        }
        /// <summary>
        /// Handles the end of a cell edit. Nothing runs unless the store's report GUID differs from
        /// the zero GUID; in that case only a warning is shown. Otherwise the action depends on the
        /// edited column: material triggers a lookup, unit triggers a reload with the new unit, and
        /// manual triggers a waste recompute.
        /// </summary>
        private void gridMats_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            try {
                bool isReportGUID = editStoresInput.getReportGUID().Equals("00000000-0000-0000-0000-000000000000");
                if (isReportGUID) {
                    showWarning("Please make sure the store");
                }
                else {
                    int col = e.ColumnIndex;
                    int row = e.RowIndex;
                    bool colUnityManual = (col == indexColQty || col == indexColManual);
                    // An edit in the balance or manual column clears that cell's Tag.
                    if (colUnityManual) gridInput[col, row].Tag = null;
                    bool colMat = (col == indexColMat);
                    if (colMat) {
                        // The material lookup can return several rows. Each row with a non-zero
                        // GUID is loaded into the grid row at the same offset from the edited one,
                        // so a three-row result fills the edited row and the next two. A unit id
                        // of -1 is passed for these loads.
                        DBRow[] rows = gridInput.changeColumnMaterials(con, row, col);
                        if (rows != null) {
                            for (int i = 0;i < rows.Length;i++) {
                                bool isInsert = !rows[i].GuidValue.Equals("00000000-0000-0000-0000-000000000000");
                                if (isInsert) {
                                    fullMaterials(rows[i].GuidValue, -1, row + i);
                                }
                            }
                        }
                    }
                    bool colUnity = (col == indexColUnity);
                    if (colUnity) {
                        changeUnity(row);
                    }

                    bool colManual = (col == indexColManual);
                    if (colManual) {
                        updateWaste(row);
                    }
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("RalvoRix682", ex);
            }
        }
        /// <summary>
        /// Writes a material DBRow into the material cell of a row through the grid's own setValue.
        /// </summary>
        private void setMatGrid(int row, DBRow billItems) {
            gridInput.setValue(indexColMat, row, billItems);
        }
        /// <summary>
        /// Applies a changed unit to a row. It first lets the grid apply the change, then reloads
        /// the row's figures from the database with the unit id now held in the cell. Nothing
        /// happens when the row has no valid material. The reload is skipped when the unit cell
        /// does not hold a UnityItems.
        /// </summary>
        private void changeUnity(int row) {
            try {
                DBRow materialDB = getMatGrid(row);
                bool isEmptyMat = (materialDB == null);
                if (!isEmptyMat) {
                    gridInput.changeUnity(row, conSync(), indexColMat, indexColUnity, "");
                    UnityItems unity = getUnityGrid(row);
                    bool isEmptyUnity = (unity != null);
                    if (isEmptyUnity) {
                        fullMaterials(materialDB.GuidValue, unity.id, row);
                    }
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("RalvoRix682", ex);
            }
        }
        /// <summary>
        /// Computes waste as the share of the balance not found by the count: 100 × (balance −
        /// manual) / balance. For example, balance 10 and manual 8 give 20 and a red row. Manual 12
        /// gives −20 and a blue row, and equal values give 0 and a black row. With a balance of 0
        /// the division is skipped and the waste stays 0. Both the manual and waste cells are
        /// rewritten in the qty format.
        /// </summary>
        private void updateWaste(int row) {
            double qtyPalance = getQtyGrid(row);
            double qtyManual = getManualGrid(row);
            double qtyWaste = 0;
            bool isEmpty = (qtyPalance != 0);
            if (isEmpty) {
                qtyWaste = qtyPalance - qtyManual;
                qtyWaste = 100 * qtyWaste / qtyPalance;
            }
            gridInput[indexColManual, row].Value = SolveRix.ArbFormat.qty(qtyManual);
            gridInput[indexColWaste, row].Value = SolveRix.ArbFormat.qty(qtyWaste);
            bool colQtyGreaterThanManual = (qtyPalance - qtyManual)<0;//عندما تكون الكمية الفعلية أكثر من الجرد
            if (colQtyGreaterThanManual) {
                gridInput.setColorRow(row, Color.Blue);
            }
            else {
                bool colLessThanManual = (qtyPalance - qtyManual) > 0; //عندما تكون الكمية الفعلية أقل من الجرد
                if (colLessThanManual) {                   
                    gridInput.setColorRow(row, Color.Red);
                }
                else {
                    gridInput.setColorRow(row, Color.Black);
                }
            }
        }
        #endregion globals

        #region ststement
        /// <summary>
        /// Builds and runs the proMaterialInventory call. The arguments are, in order: the date,
        /// the material GUID, the store GUID, the unit id, the Latin-name setting, the show-manual
        /// checkbox, the comparison-type code and the balance value. The result columns are then
        /// copied into the grid.
        /// </summary>
        private void fullMaterials(string guid, int unityID, int row) {
            try {
                string rep_name = " exec proMaterialInventory " + ArbDBConvert.quotedDate(editDateInput.Value);
                rep_name +=  "," + ArbDBConvert.quotedGuid(guid);
                rep_name +=  "," + ArbDBConvert.quotedGuid(editStoresInput.getReportGUID());
                rep_name +=  "," + ArbDBConvert.quotedInt32(unityID);
                rep_name +=  "," + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
                rep_name +=  "," + ArbDBConvert.quotedBool(checkShowManualInventory.Checked);
                rep_name += ", " + ArbDBConvert.quotedInt32(editTypeInput.getNumber());
                rep_name += ", " + ArbDBConvert.quotedDouble(editBalanceInput.getDouble());
                ArbDbCursor cur = con.rawQuery(rep_name);
                // When the zero GUID is passed, every row of the result is written from the top of
                // the grid. An empty result clears the grid and returns. Otherwise the grid is
                // sized to one more row than the result holds. row starts at -1 so that the first
                // increment in the loop lands on row 0.
                bool isAll = guid.Equals("00000000-0000-0000-0000-000000000000");
                if (isAll){
                    bool isEmpty = (cur.rowCount == 0);
                    if (isEmpty){
                        clearGrid();
                        return;
                    }
                    gridInput.setRowCount(cur.getCountRow() + 1);
                    row = -1;
                }
                // For a single material, row never advances. Each result row is therefore written
                // into the same grid row, and the last one read remains.
                cur.moveToFirst();
                while (!(cur.isAfterLast())) {
                    bool isEmptyGuid = guid.Equals("00000000-0000-0000-0000-000000000000");
                    if (isEmptyGuid) {
                        row++;
                    }
                    double qty = cur.getDouble("Qty");
                    double manual = cur.getDouble("QtyManual");
                    var matDB = ArbDBClass.GetDBRow(-1, cur.getGuid("MaterialGUID"), cur.getStr("MaterialCode"), cur.getStr("MaterialName"), false);
                    gridInput.setValue(indexColMat, row, matDB);
                    gridInput[indexColQty, row].Value = ArbFormat.qty(qty);
                    gridInput[indexColWholesale, row].Value = ArbFormat.price(cur.getDouble("Wholesale"));
                    gridInput[indexColConsumer, row].Value = ArbFormat.price(cur.getDouble("Consumer"));
                    gridInput[indexColLast, row].Value = ArbFormat.price(cur.getDouble("Last"));
                    gridInput[indexColGroup, row].Value = cur.getStr("GroupName");
                    // The unit cell gets a new UnityItems built from the result's unit name and
                    // factor. Its id is the unityID argument, not a value read from the result.
                    UnityItems unity = new UnityItems();
                    unity.name = cur.getStr("Unity");
                    unity.fact = cur.getDouble("UnitFact");
                    unity.id = unityID;
                    gridInput[indexColUnity, row].Value = unity;
                    // When manual inventory is shown, the manual count is written and waste and
                    // colour are recomputed. Otherwise both cells are blanked.
                    bool isChecked = checkShowManualInventory.isChecked();
                    if (isChecked) {
                        gridInput[indexColManual, row].Value = ArbFormat.qty(manual);
                        updateWaste(row);
                    }
                    else {
                        gridInput[indexColManual, row].Value = "";
                        gridInput[indexColWaste, row].Value = "";
                    } 
                    cur.moveToNext();
                    // Processes pending window messages after each row so the form keeps
                    // repainting during a long load.
                    Application.DoEvents();
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("RalvoRix682", ex);
            }
        }
        #endregion statement

        #region getVal
        /// <summary>
        /// Returns the row's material only when the cell holds a DBRow whose GUID is not the zero
        /// GUID. A null cell, a value of another type, or a zero GUID all give null, which callers
        /// use to skip the row.
        /// </summary>
        private DBRow getMatGrid(int row){
            bool isEmpty = (gridInput[indexColMat, row].Value == null);
            DBRow rows;
            if (isEmpty){
                rows = null;
            }
            else{
                bool isRows = !(gridInput[indexColMat, row].Value is DBRow);
                if (isRows){
                    rows = null;
                }
                else{
                    DBRow unityTemp = (DBRow) gridInput[indexColMat, row].Value;
                    bool isEmptyGUID = unityTemp.GuidValue.Equals("00000000-0000-0000-0000-000000000000");
                    if (isEmptyGUID){
                        rows = null;
                    }
                    else{
                        rows = unityTemp;
                    }
                }
            }
            return rows;
        }
        /// <summary>
        /// Returns the row's UnityItems, or null when the cell is empty or holds any other type.
        /// </summary>
        private UnityItems getUnityGrid(int row){
            bool isEmpty = (gridInput[indexColUnity, row].Value == null);
            UnityItems unity;
            if (isEmpty){
                unity = null;
            }
            else{
                bool isUnity = !(gridInput[indexColUnity, row].Value is UnityItems);
                if (isUnity){
                    unity = null;
                }
                else{
                    UnityItems unityTemp = (UnityItems) gridInput[indexColUnity, row].Value;
                    unity = unityTemp;
                }
            }
            return unity;
        }
        /// <summary>
        /// Both quantity readers go through the grid's getQty for the given column, so the parsing
        /// of the displayed text stays in one place.
        /// </summary>
        private double getManualGrid(int row) {
            return gridInput.getQty(indexColManual, row);
        }
		private double getQtyGrid(int row){
            return gridInput.getQty(indexColQty, row);
        }
        #endregion getVal

        #region buttons
        /// <summary>
        /// Settles the count: for each row with a material and a non-zero difference, it posts
        /// balance minus manual through setBalanceNew. Rights to add and modify list_materials and
        /// a selected store are both required, and the user must confirm. All writes share one
        /// transaction on con.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e) {
            bool isView = ArbDBUser.isAdd("list_materials") && ArbDBUser.isModified("list_materials");
            if (!isView) {
                showWarning("You do not have power to modify");
                return;
            }
            string storesGUID= editStoresInput.getReportGUID();
            bool isEmptyStoresGUID = storesGUID.Equals("00000000-0000-0000-0000-000000000000");
            if (isEmptyStoresGUID) {
                showMes("Please make sure the store");
                return;
            }
            bool isMsg = showQuestion("Do you want to continue with the process?");
            if (isMsg){
                con.transactionBegin();
                try{
                    string date = editDateInput.Value.ToString();
                    // After this loop minValue holds the index of the last row whose balance
                    // exceeds its count, and maxValue the last row whose count exceeds it; either
                    // stays -1 when no row qualifies. Only those two rows are passed as true to
                    // setBalanceNew.
                    int minValue = -1; //ادنى قيمة بالكمية < ادل على الهالك%
                    int maxValue = -1; //اكبر قيمة بالكمية  > ادل على الفائض%
                    for (int i = 0;i < gridInput.RowCount;i++){
                        DBRow material = getMatGrid(i);
                        bool isEmpty = (material != null);
                        if (isEmpty){
                            double qty = ArbConvert.StrToDouble(gridInput[indexColQty, i].Value);
                            double manual = getManualGrid(i);
                            double qtyWaste = qty - manual;
                            bool isQtyGreaterThanManual = (qtyWaste > 0);
                            if (isQtyGreaterThanManual){
                                minValue = i;
                            }
                            else if (qtyWaste < 0){
                                maxValue = i;
                            }
                        }
                    }
                    // The second pass also reads the row's unit. A row whose unit cell holds no
                    // UnityItems makes the unity.id access throw, which rolls back the whole
                    // transaction and shows the error.
                    for (int i = 0;i < gridInput.RowCount;i++){
                        DBRow material = getMatGrid(i);
                        bool isEmpty = (material != null);
                        if (isEmpty){
                            double qty = ArbConvert.StrToDouble(gridInput[indexColQty, i].Value);
                            double manual = getManualGrid(i);
                            UnityItems unity = getUnityGrid(i);
                            double qtyWaste = qty - manual;
                            bool isNegative = (minValue == i || maxValue == i); //سالب او متجاوز الحد الاعلى والادنى بالقيم
                            // isZero is true when the difference is non-zero; only those rows are
                            // posted.
                            bool isZero = !(qtyWaste == 0);
                            if (isZero){
                                setBalanceNew(isNegative, date, storesGUID, qtyWaste, i, material.GuidValue, unity.id, unity.fact);
                            }
                        }
                    }
                    con.transactionSuccess();
                }
                catch (Exception ex){
                    ArbGlobal.addError("RalvoRix682", ex);
                    con.transactionRollback();
                    showError(ex.Message);
                }
                // These two steps run after both commit and rollback, so the grid is reduced to a
                // single row either way.
                startBalance();
                gridInput.RowCount = 1;
            }
        }
        #endregion buttons

        #region buttonsMenu
        private void gridMats_OnClickCard(object sender, EventArgs e, int row){
        }
        /// <summary>
        /// Opens the article_movement_report form for the row's material, passing its GUID. Rows
        /// without a DBRow holding a non-zero GUID are ignored.
        /// </summary>
        private void gridMats_OnClickReport(object sender, EventArgs e, int row) {
            try {
                bool isItems = gridInput[indexColMat, row].Value != null;
                if (isItems){
                    bool isMat = gridInput[indexColMat, row].Value is DBRow;
                    if (isMat){
                        DBRow materialDB = (DBRow) gridInput[indexColMat, row].Value;
                        bool isGUID = !materialDB.GuidValue.Equals("00000000-0000-0000-0000-000000000000");
                        if (isGUID){
                            ArbPluginGlobal.showForm("article_movement_report", materialDB.GuidValue, this);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix684", ex);
            }
        }
        #endregion buttonsMenu

        #region buttonClear
        /// <summary>
        /// Clears the table only after the user confirms the question.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e) {
            bool isDialog = showQuestion("Do you want to empty the table?");
            if (isDialog) {
                clearGrid();
            }
        }
        /// <summary>
        /// Calls startBalance before the grid's own clear. fullMaterials also uses this method when
        /// a full load returns no rows.
        /// </summary>
        private void clearGrid() {
            startBalance();
            gridInput.clearGrid();
        }
        #endregion buttonClear

        #region gridInput
        /// <summary>
        /// Supplies the grid with the GUID of the material on the requested row and sets this form
        /// as the parent. The GUID is reset to the zero GUID first, so a row with no valid material
        /// always reports the zero GUID.
        /// </summary>
        private void gridMats_OnGetGUID(object sender, EventArgs e, ref ArbClass.EventGridProperty property, ref ArbDbForm parentForm, ref string guid) {
             try {
                guid = "00000000-0000-0000-0000-000000000000";
                parentForm = this;
                bool isEmptyGUID = (gridInput[indexColMat, property.row].Value != null);
                if (isEmptyGUID){
                    bool isRow = gridInput[indexColMat, property.row].Value is DBRow;
                    if (isRow){
                        DBRow materialDB = (DBRow) gridInput[indexColMat, property.row].Value;
                        bool isEmpty = !materialDB.GuidValue.Equals("00000000-0000-0000-0000-000000000000");
                        if (isEmpty){
                            guid = materialDB.GuidValue;
                        }
                    }
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("RalvoRix692", ex);
            }
        }
        #endregion gridInput

        #region buttonManualInventory
        private void buttonManualInventory_Click(object sender, EventArgs e){
            reloadManualInventory();
        }

        #region reloadManualInventory
        /// <summary>
        /// Reloads every material for the chosen store by calling fullMaterials with the zero GUID,
        /// unit 0 and row 0. A waiting dialog is shown for the duration. The finally block closes
        /// it even after the store warning or an error.
        /// </summary>
        private void reloadManualInventory(){
            showDialogWaiting("");
            try{
                bool isReportGUID = editStoresInput.getReportGUID().Equals("00000000-0000-0000-0000-000000000000");
                if (isReportGUID) {
                    showWarning("Please make sure the store");
                }
                else {
                    fullMaterials("00000000-0000-0000-0000-000000000000", 0, 0);
                }
            }
            catch (Exception ex){
                ArbGlobal.addError("RalvoRix699", ex);
            }
            finally{
                closeDialogWaiting1();
            }
        }
        #endregion reloadManualInventory
        /// <summary>
        /// Stores each row's manual count in InventoryStore after checking rights on
        /// inventory_store and asking for confirmation. No transaction is used, so rows already
        /// written stay written if a later row fails. Each count is also logged through addMes.
        /// Afterwards the grid is reloaded so it shows what was stored.
        /// </summary>
        private void buttonManualInventorySave_Click(object sender, EventArgs e){
            try{
                bool isView = ArbDBUser.isAdd("inventory_store") && ArbDBUser.isModified("inventory_store");
                if (!isView){
                    showWarning("You do not have power to modify");
                    return;
                }
                bool isMsg = showQuestion("Do you want to continue with the process?");
                if (isMsg){
                    for (int i = 0;i < gridInput.RowCount;i++){
                        DBRow material = getMatGrid(i);
                        bool isEmpty = (material != null);
                        if (isEmpty){
                            double manual = getManualGrid(i);
                            ArbGlobal.addMes("qty: " + manual.ToString());
                            var unity = getUnityGrid(i);
                            // unity.id throws when the unit cell is not a UnityItems. The outer
                            // catch then stops the loop, and the reload and success message are
                            // skipped.
                            addMaterialMenual(material.GuidValue, manual, unity.id, unity.fact);
                        }
                    }
                    reloadManualInventory();
                    showInfo("Update successfully");
                }
            }
            catch (Exception ex){
                ArbGlobal.addError("RalvoRix689", ex);
            }
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. A null input
        /// returns null.
        /// </summary>
        private static string escapeSql(string value){
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Upserts one manual count for the current store. An existing row matching material, unit
        /// and store is updated; otherwise a new row is inserted with a fresh GUID, the current
        /// time and the current user. Errors are logged here and do not reach the caller's loop.
        /// </summary>
        private void addMaterialMenual(string materialGUID, double qty, int unityID, double fact){
            try{
                // Any non-zero unit is converted to the base unit before the lookup. For example,
                // unit 2 with factor 12 and a count of 3 becomes a quantity of 36 under unit 0
                // with factor 1. With unit 0 the factor is left as passed, so the stored Qty is
                // qty × fact.
                bool isUnity = unityID != 0;
                if (isUnity){
                    qty = fact * qty;
                    unityID = 0;
                    fact = 1;
                }
                string costGUID = "00000000-0000-0000-0000-000000000000";
                string storeGUID = editStoresInput.getReportGUID();
                string where = "MaterialGUID = '" + escapeSql(materialGUID) + "' and Unity = " + unityID.ToString();
                where += " and StoreGUID = '" + escapeSql(storeGUID) + "'";
                // isEmpty is true when a matching row already exists, which selects the update
                // branch.
                bool isEmpty = ArbDBGlobal.con().getCount("InventoryStore", where) > 0;
                if (isEmpty){
                    string sql = "update InventoryStore set Qty = " + ArbDBConvert.quotedDouble(qty * fact) + " where " + where;
                    ArbDBGlobal.con().execSQL(sql);
                }
                else{
                    string sql = " insert into InventoryStore  (MaterialGUID, Unity, Qty, CostGUID, StoreGUID, ModifiedDate, UserGUID, GUID) values (@MaterialGUID, @Unity, @Qty, @CostGUID, @StoreGUID, @ModifiedDate, @UserGUID, @GUID) ";
                    ArbDbStatement stat = ArbDBGlobal.con().compileStatement(sql);
                    stat.bindGuid("@MaterialGUID", materialGUID);
                    stat.bindInt("@Unity", unityID);
                    stat.bindDouble("@Qty", qty * fact);
                    stat.bindGuid("@CostGUID", costGUID);
                    stat.bindGuid("@StoreGUID", storeGUID);
                    stat.bindDateTime("@ModifiedDate", DateTime.Now);
                    stat.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                    stat.bindGuid("@GUID", ArbDBGlobal.newGuid());
                    stat.executeInsert();
                }
            }
            catch (Exception ex){
                ArbGlobal.addError("RalvoRix685", ex);
            }
        }
        #endregion buttonManualInventory
        #region gridInput
        /// <summary>
        /// Returns false for the Last, Consumer, Wholesale and Group columns and true for every
        /// other column name the grid asks about.
        /// </summary>
        private bool gridInput_OnRegistryView(object sender, EventArgs e, string colName) {
            return !colName.Equals("clmLastInput") && !colName.Equals("clmConsumerInput") && !colName.Equals("clmWholesaleInput") && !colName.Equals("clmGroupInput");
        }
        #endregion gridInput

        #region other
        /// <summary>
        /// Enables the manual-inventory load and save buttons only while the show-manual checkbox
        /// is checked.
        /// </summary>
        public override void changeManualInventory(){
            try{
                buttonManualInventorySaveInput.Enabled = checkShowManualInventory.Checked;
                buttonManualInventoryLoadInput.Enabled = checkShowManualInventory.Checked;
            }
            catch (Exception ex){
                ArbGlobal.addError("RalvoRix697", ex);
            }
        }
        /// <summary>
        /// Resizes the grid whenever the form raises its reload-size event.
        /// </summary>
        private void frmMaterialInput_OnReloadSize(object sender, EventArgs e){
            gridInput.resizeGrid();
        }
        #endregion other

    }
}
