/*
 * Adds the return and search behaviour to the point-of-sale bill form: it picks materials into the
 * grid, resolves a typed reference number to an original bill, checks returned quantities against
 * that bill, locks or unlocks the bill editor, colours delivery and service rows, filters the bill
 * list, maps barcode-box shortcuts and fills default payment terms. getRegesterGUID is the shared
 * resolver behind clickNumberRegester and checkReturnedBill, and returns the empty GUID after
 * showing a message whenever it fails. getListPosReturnGUID limits both that resolver and the
 * detailed search to patterns linked to the current one. Several virtual getters here return null,
 * so the code that uses them depends on a derived form supplying real controls.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace BelmeTix {
	public partial class FormPosBase : FormLibraryPos {
        /// <summary>
        /// Show Form searche Materials
        /// </summary>
        /// <returns>bool</returns>
        public bool showFormSearchMaterials() {
            // The query reads at most showMaxSearch rows, and divides the price column by the main
            // currency value: a stored price of 100 with a currency value of 4 is listed as 25.
            string SQL = "Select Top " + ArbDBSetting.showMaxSearch.ToString() + " Materials.GUID , Code, Number, Ord, ";
            SQL += priceField() + " / " + ArbDBConvert.quotedDouble(getCurrencyMainVal()) + " as Price, ";
            // isNull turns a missing inventory or POS row into 0, so a material with no inventory
            // row and a POS quantity of 3 shows 3.
            SQL += "isNull(StoresInventory.Qty, 0) + isNull(StoresPos.Qty, 0) as Qty ,";
            SQL += " Materials.Name, Materials.LatinName From Materials " +
            "left join StoresInventory on StoresInventory.MaterialGUID = Materials.GUID and " +
            "(StoresInventory.StoreGUID = " + ArbDBConvert.quotedGuid(getStoreMainGUID()) + ")";
            // The StoresPos join matches rows only when the quoted plugin flag equals 1, so with
            // the flag off every StoresPos.Qty is null and adds nothing to Qty.
            SQL += @"left join StoresPos on StoresPos.MaterialGUID = Materials.GUID and (StoresPos.StoreGUID = " + ArbDBConvert.quotedGuid(getStoreMainGUID()) + ")" +
@" and (1 = " + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS) + ") ";
            // An empty filter becomes (1=1) so the group conditions below can always be appended
            // with a leading " and ".
            string where = this.whereMaterial;
            if (where.Equals("")) {
                where = "(1=1)";
            }
            bool isNot = false;
            // getDefGroupGUID sets isNot through the ref argument; a non-empty group either keeps
            // or excludes the groups returned by funGetParentGroups.
            string groupGUID = this.getDefGroupGUID(ref isNot);
            if (!groupGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                if (isNot) {
                    where += " and GroupGUID not in (select GUID from dbo.funGetParentGroups(" + ArbDBConvert.quotedGuid(groupGUID) + "))";
                } else {
                    where += " and GroupGUID in (select GUID from dbo.funGetParentGroups(" + ArbDBConvert.quotedGuid(groupGUID) + "))";
                }
            }
            // The search form is told which columns of the SQL above hold the GUID, code, names,
            // quantity and price, and allows several materials to be picked at once.
            ArbFormSearchList form = new ArbFormSearchList();
            form.SetLang(ArbGlobal.lang);
            form.FieldGUID = "GUID";
            form.FieldCode = "Code";
            form.FieldName = ArbDBGlobal.getFieldName();
            form.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            form.TableName = "Materials";
            form.FieldQty = "Qty";
            form.FieldPrice = "Price";
            form.SQL = SQL;
            form.isMultiSelect = true;
            form.FunctionSearch = "funGetBarcodeGUID";
            form.Where = where;
            form.con = conSync();
            form.reloadGrid("bill_materials_serash_form");
            // Materials are added only when the dialog closes with OK; any other result leaves the
            // grid unchanged.
            bool findMat = form.ShowDialog().Equals(DialogResult.OK);
            if(findMat) {
                int count = form.getCountSelect();
                if (count.Equals(0)) return false; 
                ArbGlobal.addMes("count: " + count.ToString());
                ArbDBClass.DBRow[] rows = new ArbDBClass.DBRow[count];
                // Each selected GUID is added with the current quantity from getQtyCul and unit
                // -1, then its image is loaded, its row selected and the customer display updated,
                // so the last material added ends up selected.
                for (int i = 0; i < count; i++) {
                    string matGUID = form.getSelectGUID(i);
                    if (!matGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                        double qty = this.getQtyCul();
                        int row = this.addMaterial(matGUID, -1, qty);
                        this.reloadImage(matGUID);
                        this.selectGridRow(row);
                        sendCustomer();
                    }
                }
            }
            return false; 
        }

        /// <summary>
        /// Sets the editor's edit permission, with the earlier checks taking priority: a printed
        /// bill is blocked first, then an exported one, then the closed-bill rule.
        /// </summary>
        public void changeStateButton() {
            try {
                int stateBill = this.getStateBill();
                bool isExport = this.checkIsExport.isChecked();
                bool isAllowModify = Setting.isAllowModifyAfterClosed;
                int idPrint = this.editPrinter.getInt();
                // A bill counts as printed when the printer field holds a positive id and the main
                // form is not in modified-bill mode.
                bool isPrinted = idPrint > 0 && !ArbGlobal.frmMain.isActiveModifiedBill();
                if (isPrinted) {
                    this.qry.setAllTemp(ArbDBClass.PowerTemp.Block);
                } else if (isExport) {
                    this.qry.setAllTemp(ArbDBClass.PowerTemp.Block);
                } else if (!isExport && !isAllowModify && !ArbDBUser.isAdmin && !qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000")) {
                    if (stateBill == 2) {
                        this.qry.setAllTemp(ArbDBClass.PowerTemp.Block);
                    } else {
                        this.qry.setAllTemp(ArbDBClass.PowerTemp.None);
                    }
                } else {
                    this.qry.setAllTemp(ArbDBClass.PowerTemp.None);
                }
            } catch (Exception err) {
                // On an exception the error is logged and the editor keeps whatever permission it
                // had before.
                ArbGlobal.addError("BelmeTix869", err);
            }
        }

        /// <summary>
        /// Accepts the reference text in three forms: a bill GUID, "CODE-NUMBER" with a pattern
        /// code, or a plain number. It returns the original bill's GUID only when exactly one bill
        /// is found (the GUID form takes the first match) and its customer matches the form's main
        /// customer.
        /// </summary>
        private string getRegesterGUID() {
            string posGUID = "00000000-0000-0000-0000-000000000000";
            string numReg = this.getNumberRegesterMain();
            string custGUID = "00000000-0000-0000-0000-000000000000";
            // In the GUID form, bills in the recycle bin are ignored and no row count is checked.
            if (ArbDBGlobal.isValueGUID(numReg)) {
                string SQLPos1 = 
" select Pos.GUID, Pos.CustomerGUID " +
" from Pos " +
" where Pos.GUID = " + ArbDBConvert.quotedGuid(numReg) +
" and (IsRecycleBin = 0) ";
                ArbDbCursor cursor = con.rawQuery(SQLPos1);
                cursor.moveToFirst();
                if (!cursor.isAfterLast()) {
                    custGUID = cursor.getGuid("CustomerGUID");
                    posGUID = cursor.getGuid("GUID");
                }
            } else {
                // IndexOf greater than 0 requires a dash after at least one character: "R-15"
                // gives pattern code "R" and number 15, while "-15" goes to the plain-number
                // branch.
                if (numReg.IndexOf("-") > 0) {
                    int pos = numReg.IndexOf("-");
                    string patternCode = numReg.Substring(0, pos);
                    int number = ArbConvert.StrToInt(numReg.Substring(pos + 1));
                    // A number of 0 is rejected before any bill query runs.
                    if (number.Equals(0)) {
                        this.showError("Please check the reference number");
                        return "00000000-0000-0000-0000-000000000000";
                    }
                    // The pattern is looked up by its code, and the bill must belong to that
                    // pattern.
                    string patternGUID = this.con.getValueGuidE("PosPatterns", "GUID", "Code = " + ArbDBConvert.quotedStr(patternCode)); 
                    string SQLPos2 = 
"select GUID, CustomerGUID from Pos " +
" where Number = " + ArbDBConvert.quotedInt32(number) +
" and PosPatternsGUID = " + ArbDBConvert.quotedGuid(patternGUID) +
" and (IsRecycleBin = 0) ";
                    ArbDbCursor cursor = con.rawQuery(SQLPos2);
                    // Zero matches or more than one match both count as an invalid reference.
                    if (!cursor.getCountRow().Equals(1)) {
                        this.showError("Please check the reference number");
                        return "00000000-0000-0000-0000-000000000000";
                    }
                    cursor.moveToFirst();
                    if (!cursor.isAfterLast()) {
                        posGUID = cursor.getGuid("GUID");
                        custGUID = cursor.getGuid("CustomerGUID");
                    }
                } else {
                    int number = ArbConvert.StrToInt(numReg);
                    if (number.Equals(0)) {
                        this.showError("Please check the reference number");
                        return "00000000-0000-0000-0000-000000000000";
                    }
                    // A plain number is searched only in patterns with TypeMerge 0, further
                    // limited to the patterns linked to this one when any exist, and to the
                    // current branch when branch numbering is consolidated.
                    string patternGUIDList = getListPosReturnGUID();
                    string SQLPos3 = 
" select Pos.GUID, Pos.CustomerGUID " +
" from Pos " +
" inner join PosPatterns on PosPatterns.GUID = Pos.PosPatternsGUID " +
" where Pos.Number = " + ArbDBConvert.quotedInt32(number) +
" and (IsRecycleBin = 0) " + 
" and PosPatterns.TypeMerge = 0 ";
                    if (!patternGUIDList.Equals("")) {
                        SQLPos3 += " and Pos.PosPatternsGUID in " + patternGUIDList;
                    }
                    if (ArbPluginSetting.isConsolidateNumberBranch) {
                        SQLPos3 += " and Pos.PosPatternsGUID in (select GUID from PosPatterns where BranchGUID = " + ArbDBConvert.quotedGuid(this.posPatterns.branchGUID) + ") ";
                    }
                    ArbDbCursor cursor = con.rawQuery(SQLPos3);
                    // More than one bill with the same number is treated as an error rather than
                    // guessing which bill was meant.
                    if (!cursor.getCountRow().Equals(1)) {
                        this.showError("Please check the reference number");
                        return "00000000-0000-0000-0000-000000000000";
                    }
                    cursor.moveToFirst();
                    if (!cursor.isAfterLast()) {
                        posGUID = cursor.getGuid("GUID");
                        custGUID = cursor.getGuid("CustomerGUID");
                    }
                }
            }
            // Customer GUIDs are compared after ToUpper, so a difference in letter case alone does
            // not count as a mismatch.
            if (posGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                this.showError("There is an error in the reference number");
                return posGUID;
            } else if (!custGUID.ToUpper().Equals(this.getCustomerMainGUID().ToUpper())) {
                this.showWarning("The customer's name does not match the original invoice");
                return "00000000-0000-0000-0000-000000000000";
            } else {
                return posGUID;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns>string</returns>
        private string getListPosReturnGUID() {
            // Builds an SQL IN list of the patterns whose PosReturnGUID is this form's pattern;
            // two rows give "('g1', 'g2')". It returns an empty string when none exist, so callers
            // must skip the filter in that case.
            string res = "";
            string SQL = " select GUID from PosPatterns " +
"where PosReturnGUID = " + ArbDBConvert.quotedGuid(this.patternsGUID);
            ArbDbCursor cursor = this.conSync().rawQuery(SQL);
            cursor.moveToFirst();
            while (!cursor.isAfterLast()) {
                if (!res.Equals("")) {
                    res += ", ";
                }
                res += ArbDBConvert.quotedGuid(cursor.getGuid("GUID"));
                cursor.moveToNext();
            }
            if (!res.Equals("")) {
                return "(" + res + ")";
            } else {
                return "";
            }
        }
        
        /// <summary>
        /// Opens the detailed search with the same linked-pattern list and, on OK, copies the bill
        /// number, the customer and every enabled item into this form.
        /// </summary>
        public void clickSerachDetails() {
            try {
                FormDetailedSearch form = new FormDetailedSearch();
                form.con = this.con;
                form.branchGUID = this.posPatterns.branchGUID;
                form.posPatterns = this.posPatterns;
                form.listPosReturnGUID = getListPosReturnGUID();
                form.reloadSetting();
                if (form.ShowDialogLang(this).Equals(DialogResult.OK)) {
                    this.getEditNumberRegester().setText(form.resBillNum);
                    this.getEditCustomers().GuidValue = form.custGUID;
                    for (int i = 0; i < form.billItems.Length; i++) {
                        if (form.billItems[i].isEnable) {
                            // The stored quantity is divided by the unit factor, so 12 base units
                            // with a factor of 6 are added as 2 of that unit.
                            int row = this.addMaterial(form.billItems[i].matGUID, form.billItems[i].unityID, form.billItems[i].qty / form.billItems[i].fact);
                            this.setPriceGrid(row, form.billItems[i].price);
                            // A positive discCelsius is applied in place of disc; the same rule
                            // chooses between extraCelsius and extra below.
                            if (form.billItems[i].discCelsius > 0) {
                                this.setDiscCelsiusGrid(row, form.billItems[i].discCelsius);
                            } else
                                this.setDiscGrid(row, form.billItems[i].disc);
                            if (form.billItems[i].extraCelsius > 0) {
                                this.setExtraCelsiusGrid(row, form.billItems[i].extraCelsius);
                            } else
                                this.setExtraGrid(row, form.billItems[i].extra);
                            this.setSizeGrid(row, form.billItems[i].size);
                            this.setColorGrid(row, form.billItems[i].color);
                        }

                    }
                }
                // Totals are recalculated even when the dialog was cancelled.
                this.reloadTotal();
            } catch (Exception err) {
                ArbGlobal.addError("BelmeTix322", err);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns>ArbDBButtonTextBox</returns>
        public virtual ArbDBButtonTextBox getEditNumberRegester() {
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns>CustomersEdit</returns>
        public virtual CustomersEdit getEditCustomers() {
            return null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns>ArbDBTextBox</returns>
        public virtual ArbDBTextBox getEditBarcode() {
            return null;
        }

        /// <summary>
        /// Works only in returned-sale mode: it resolves the reference and opens the original bill
        /// in its own pattern's form, with this form as the owner.
        /// </summary>
        public void clickNumberRegester() {
            if (isReturnedSale()) {
                try {
                    string sqlBill = getRegesterGUID();
                    if (!sqlBill.Equals("00000000-0000-0000-0000-000000000000")) {
                        string SQLPos = 
" select Pos.PosPatternsGUID, PosPatterns.Type, Pos.CustomerGUID " +
" from Pos " +
" inner join PosPatterns on PosPatterns.GUID = Pos.PosPatternsGUID " +
" where Pos.GUID = " + ArbDBConvert.quotedGuid(sqlBill) + " ";
                        ArbDbCursor cursor = con.rawQuery(SQLPos);
                        cursor.moveToFirst();
                        if (!cursor.isAfterLast()) {
                            string patternGUID = cursor.getGuid("PosPatternsGUID");
                            string custGUID = cursor.getGuid("CustomerGUID");
                                ArbPluginGlobal.showForm(patternGUID, sqlBill, this);
                        }
                    }
                } catch (Exception err) {
                    ArbGlobal.addError("BelmeTix322", err);
                }
            }
        }

        /// <summary>
        /// The value returned by getRegesterGUID is the original bill's GUID, although the variable
        /// is named custGUID; it is stored in editReferenceGUID before the rows are checked.
        /// </summary>
        private bool checkReturnedBill() {
            string custGUID = getRegesterGUID();
            if (custGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                return false;
            }
            this.editReferenceGUID.setStr(custGUID);
            // Each material row compares the grid total from getItemsTotalMat for its material,
            // unit and price with the summed Qty of the original bill's items with the same three
            // values. An original quantity of 3 against a return of 4 shows an error and returns
            // false.
            for (int row = 0; row < this.gridItems.RowCount; row++) {
                ArbPluginClass.BillItems matGrid = getMatGrid(row);
                if (matGrid != null) {
                    ArbPluginClass.UnityItems unityGrid = getUnityGrid(row);
                    double price = this.getPriceGrid(row);
                    double qty = this.getItemsTotalMat(matGrid.matGUID, unityGrid.id, price);
                    double oldQty = 0;
                    string SQLReturned = "select sum(Qty) as Qty from PosItems " +
                        "where ParentGUID = " + ArbDBConvert.quotedGuid(custGUID) +
                        " and MaterialGUID = " + ArbDBConvert.quotedGuid(matGrid.matGUID) +
                        " and Price = " + ArbDBConvert.quotedDouble(price) +
                        " and Unity = " + ArbDBConvert.quotedInt32(unityGrid.id);
                    ArbDbCursor cursor = con.rawQuery(SQLReturned);
                    cursor.moveToFirst();
                    if (!cursor.isAfterLast()) {
                        oldQty = cursor.getDouble("Qty");
                    }
                    // Only a larger return fails; returning less than or exactly the original
                    // quantity passes.
                    if (qty > oldQty) {
                        this.showError(matGrid.matName, "The qty of the return does not correspond to the original invoice");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Adds the pattern's delivery material once, as unit 0 and quantity 1, coloured OrangeRed;
        /// the loop returns early if the material is already in the grid.
        /// </summary>
        private void changeDeliveryMaterials() {
            try {
                int i = 0;
                for (; i < this.gridItems.getRowsCount(); i++) {
                    ArbPluginClass.BillItems matGrid = getMatGrid(i);
                    if (matGrid != null) {
                        if (matGrid.matGUID.ToUpper().Equals(this.posPatterns.deliveryFieldGUID.ToUpper())) {
                            return;
                        }
                    }
                }
                i = this.addMaterial(this.posPatterns.deliveryFieldGUID, 0, 1);
                this.gridItems.setColorRow(i, Color.OrangeRed);
                this.reloadTotal();
            } catch (Exception err) {
                ArbGlobal.addError("BelmeTix322", err);
            }
        }

        /// <summary>
        /// Applies only to saved bills and only when the pattern defines a delivery or a service
        /// material. Rows holding either material are coloured OrangeRed, matched without regard to
        /// letter case.
        /// </summary>
        private void setOpenDeliveryMaterials(string qryGUID) {
            if (!qryGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                if (!(posPatterns.deliveryFieldGUID.Equals("00000000-0000-0000-0000-000000000000") && posPatterns.serviceFieldGUID.Equals("00000000-0000-0000-0000-000000000000"))) {
                    try {
                        for (int i = 0; i < this.gridItems.getRowsCount(); i++) {
                            ArbPluginClass.BillItems matGrid = getMatGrid(i);
                            if (matGrid != null) {
                                if (matGrid.matGUID.ToUpper().Equals(posPatterns.deliveryFieldGUID.ToUpper())) {
                                    this.gridItems.setColorRow(i, Color.OrangeRed);
                                } if (matGrid.matGUID.ToUpper().Equals(posPatterns.serviceFieldGUID.ToUpper())) {
                                    this.gridItems.setColorRow(i, Color.OrangeRed);
                                }
                            }
                        }
                    } catch (Exception err) {
                        ArbGlobal.addError("BelmeTix825", err);
                    }
                }
            }
        }

        /// <summary>
        /// Each grid menu handler opens the bill list filtered by one TypeBill, StateBill or
        /// PayType value, with a caption taken from a menu item's text.
        /// </summary>
        private void menuGridInternal_Click(object sender, EventArgs e) {
            showBillGrid("TypeBill = " + ArbDBConvert.quotedInt32(0), menuGridInternal.Text);
        }

        private void menuGridExternal_Click(object sender, EventArgs e) {
            showBillGrid("TypeBill = " + ArbDBConvert.quotedInt32(1), menuGridExternal.Text);
        }

        private void menuGridHospitality_Click(object sender, EventArgs e) {
            showBillGrid("TypeBill = " + ArbDBConvert.quotedInt32(2), menuGridHospitality.Text);
        }

        private void menuGridDelivery_Click(object sender, EventArgs e) {
            showBillGrid("TypeBill = " + ArbDBConvert.quotedInt32(3), menuGridDelivery.Text);
        }

        private void menuGridOpen_Click(object sender, EventArgs e) {
            showBillGrid("StateBill = " + ArbDBConvert.quotedInt32(0), menuGridInternal.Text);
        }

        private void menuGridHold_Click(object sender, EventArgs e) {
            showBillGrid("StateBill = " + ArbDBConvert.quotedInt32(1), menuGridInternal.Text);
        }

        private void menuGridClose_Click(object sender, EventArgs e) {
            showBillGrid("StateBill = " + ArbDBConvert.quotedInt32(2), menuGridInternal.Text);
        }

        /// <summary>
        /// Passes an empty filter and an empty caption.
        /// </summary>
        private void buttonGridBills_Click(object sender, EventArgs e) {
            showBillGrid("", "");
        }

        private void menuGridCash_Click(object sender, EventArgs e) {
            showBillGrid("PayType = " + ArbDBConvert.quotedInt32(0), menuGridInternal.Text);
        }

        private void menuGridFutures_Click(object sender, EventArgs e) {
            showBillGrid("PayType = " + ArbDBConvert.quotedInt32(1), menuGridInternal.Text);
        }

        private void menuGridBank_Click(object sender, EventArgs e) {
            showBillGrid("PayType = " + ArbDBConvert.quotedInt32(2), menuGridInternal.Text);
        }

        private void menuGridCard_Click(object sender, EventArgs e) {
            showBillGrid("PayType = " + ArbDBConvert.quotedInt32(3), menuGridInternal.Text);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns>PaymentBox</returns>
        public virtual PaymentBox getEditPayTypeMain() {
            return null;
        }

        /// <summary>
        /// The recalculated bill is saved only when the export box is not checked.
        /// </summary>
        private void saveRecalculateBill2() {
            if (!checkIsExport.isChecked()) {
                this.qry.saveRecalculateBill();
            }
        }

        private void qry_OnEventRecalculate(object sender, EventArgs e) {

        }

        /// <summary>
        /// The pattern's default editor is used when set; otherwise the current user is recorded as
        /// the editor.
        /// </summary>
        public string getSaveEditorGUID()
        {
            if (posPatterns.defEditorGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                return ArbDBGlobal.userGUID;
            } else {
                return posPatterns.defEditorGUID;
            }
        }
        
        public virtual void addNumber(string num)
        {

        }

        public virtual void clickBack()
        {

        }

        public virtual void clickDecimal()
        {

        }

        public virtual void clickAddQty()
        {

        }

        public virtual void clickMinusQty()
        {

        }

        /// <summary>
        /// Moves the focus to the customer box returned by getEditCustomers.
        /// </summary>
        public virtual void setFactoryCustomer()
        {
            this.getEditCustomers().Focus();
        }

        public virtual void selectGridQTY()
        {
        }

        public virtual void clickBillHold()
        {
        }

        /// <summary>
        /// Colours the barcode box by mode, with this priority: returned sale first, then
        /// delete-order mode (green), then delete-row mode (red). Otherwise the box takes its
        /// enter, leave and background colours from the address field.
        /// </summary>
        public virtual void stateDeleteRow()
        {
            try {
                if (this.isReturnedSale()) {
                    this.getEditBarcode().setColorAll(colorReturnedSale);
                } else if (isDeleteOrderMat) {
                    this.getEditBarcode().setColorAll(ArbConvert.HexToColor("00FF00"));
                } else if (isDeleteRow) {
                    this.getEditBarcode().setColorAll(ArbConvert.HexToColor("FF0000"));
                } else {
                    this.getEditBarcode().setColorEnter(this.editAddressID.ColorEnter);
                    this.getEditBarcode().setColorLeave(this.editAddressID.ColorLeave);
                    this.getEditBarcode().setBackColor(this.editAddressID.ColorEnter);
                }
            } catch (Exception err) {
                ArbGlobal.addError("BelmeTix943", err);
            }
        }

        public void clickReturneForm()
        {
            // Opens the configured return pattern as a dialog, passing the empty GUID as the bill
            // and this form as the owner.
            ArbPluginGlobal.showDialogForm(Global.guidReturn, "00000000-0000-0000-0000-000000000000", this);
        }

        public void setEditBarcodeKeyPress(object sender, KeyPressEventArgs e) {
            try {
                // Enter arrives as the carriage-return character and starts a barcode search.
                if (e.KeyChar.Equals('\r')) {
                    this.searchBarcode();
                }
            } catch (Exception err) {
                ArbGlobal.addError("BelmeTix754", err);
            }
        }

        public void setEditBarcodeKeyDown(object sender, KeyEventArgs e) {
            try {
                // Each digit accepts Control with the numeric-keypad key, or a combination whose
                // flags add up to the top-row digit's key code. For example, ShiftKey (0x10) plus
                // Space (0x20) make 0x30, the D0 code.
                if (e.KeyData.Equals(Keys.NumPad0 | Keys.Control) || e.KeyData.Equals(Keys.ShiftKey | Keys.Space | Keys.Control)) {
                    this.addNumber("0");
                } else if (e.KeyData.Equals(Keys.NumPad1 | Keys.Control) || e.KeyData.Equals(Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Control)) {
                    this.addNumber("1");
                } else if (e.KeyData.Equals(Keys.NumPad2 | Keys.Control) || e.KeyData.Equals(Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Control)) {
                    this.addNumber("2");
                } else if (e.KeyData.Equals(Keys.NumPad3 | Keys.Control) || e.KeyData.Equals(Keys.LButton | Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Control)) {
                    this.addNumber("3");
                } else if (e.KeyData.Equals(Keys.NumPad4 | Keys.Control) || e.KeyData.Equals(Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Control)) {
                    this.addNumber("4");
                } else if (e.KeyData.Equals(Keys.NumPad5 | Keys.Control) || e.KeyData.Equals(Keys.LButton | Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Control)) {
                    this.addNumber("5");
                } else if (e.KeyData.Equals(Keys.NumPad6 | Keys.Control) || e.KeyData.Equals(Keys.RButton | Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Control)) {
                    this.addNumber("6");
                } else if (e.KeyData.Equals(Keys.NumPad7 | Keys.Control) || e.KeyData.Equals(Keys.LButton | Keys.RButton | Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Control)) {
                    this.addNumber("7");
                } else if (e.KeyData.Equals(Keys.NumPad8 | Keys.Control) || e.KeyData.Equals(Keys.Back | Keys.ShiftKey | Keys.Space | Keys.Control)) {
                    this.addNumber("8");
                } else if (e.KeyData.Equals(Keys.NumPad9 | Keys.Control) || e.KeyData.Equals(Keys.LButton | Keys.Back | Keys.ShiftKey | Keys.Space | Keys.Control)) {
                    this.addNumber("9");
                } else if (e.KeyData.Equals(Keys.Back | Keys.Control) || e.KeyData.Equals(Keys.Back | Keys.Control)) {
                    this.clickBack();
                } else if (e.KeyData.Equals(Keys.Decimal | Keys.Control) || e.KeyData.Equals(Keys.Decimal | Keys.Control)) {
                    this.clickDecimal();
                } else if (e.KeyData.Equals(Keys.LButton | Keys.RButton | Keys.Back | Keys.ShiftKey | Keys.Space | Keys.F17 | Keys.Control) || e.KeyData.Equals(Keys.Add | Keys.Control)) {
                    this.clickAddQty();
                } else if (e.KeyData.Equals(Keys.LButton | Keys.MButton | Keys.Back | Keys.ShiftKey | Keys.Space | Keys.F17 | Keys.Control) || e.KeyData.Equals(Keys.Subtract | Keys.Control)) {
                    this.clickMinusQty();
                } else if (!this.isReturnedSale() && e.KeyData.Equals(ArbShortcuts.getDeleteRow())) {
                    this.isDeleteRow = !this.isDeleteRow;
                    this.stateDeleteRow();
                } else if (!this.isReturnedSale() && e.KeyData.Equals(ArbShortcuts.getDeleteOrder())) {
                    this.isDeleteOrderMat = !this.isDeleteOrderMat;
                    this.stateDeleteRow();
                } else if (e.KeyData.Equals(ArbShortcuts.getSearch())) {
                    this.showFormSearchMaterials();
                } else if (e.KeyData.Equals(ArbShortcuts.getBillSuspension())) {
                    this.clickBillHold();
                } else if (e.KeyData.Equals(ArbShortcuts.getMoveInputQty())) {
                    this.selectGridQTY();
                } else if (e.KeyData.Equals(ArbShortcuts.getMoveCustomer())) {
                    this.setFactoryCustomer();
                } else if (!Global.guidReturn.Equals("00000000-0000-0000-0000-000000000000") && e.KeyData.Equals(Global.keysReturn)) {
                    this.clickReturneForm();
                }
            } catch (Exception err) {
                ArbGlobal.addError("BelmeTix756", err);
            }
        }
        
        /// <summary>
        /// Sets payment terms only for patterns that use them and only for unsaved bills (empty
        /// GuidValue), so reopening a saved bill keeps its stored terms.
        /// </summary>
        public void changePaymentTerms(string accountGUID)
        {
            if (this.posPatterns.isPaymentTerms && this.qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
            {
                // With no account selected, the pattern's default type and days are used.
                if (accountGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    this.paymentTerms.type = this.posPatterns.paymentTermsType;
                    this.paymentTerms.days = this.posPatterns.paymentTermsDays;
                }
                else
                {
                    bool res = true;
                    // funPaymentTerms is asked for the account's own terms; a non-zero TypeCust
                    // overrides the pattern, so TypeCust 2 with DaysCust 30 sets type 2 and 30
                    // days.
                    string SQL = "select * from dbo.funPaymentTerms(" + ArbDBConvert.quotedGuid(accountGUID) + ", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + ")";
                    ArbDbCursor cursor = this.conSync().rawQuery(SQL);
                    cursor.moveToFirst();
                    if (!cursor.isAfterLast())
                    {
                        int typeC = cursor.getInt32("TypeCust");
                        int daysC = cursor.getInt32("DaysCust");
                        if (typeC != 0)
                        {
                            res = false;
                            this.paymentTerms.type = typeC;
                            this.paymentTerms.days = daysC;
                        }
                    }
                    // When no row comes back, or TypeCust is 0, the pattern defaults are used
                    // instead.
                    if (res)
                    {
                        this.paymentTerms.type = this.posPatterns.paymentTermsType;
                        this.paymentTerms.days = this.posPatterns.paymentTermsDays;
                    }
                }
            }
        }
	}
}
