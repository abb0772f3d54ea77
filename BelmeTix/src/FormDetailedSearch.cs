/*
 * Finds one saved POS bill from the text typed in the search box and lists its lines in the grid,
 * so the user can tick lines and set how much of each to take. Pressing Enter in the search box
 * calls searchBill, which turns the text into a bill GUID and fills the customer and date editors,
 * then reloadBill, which builds billItems and fills the grid rows. Each grid row uses the same
 * index as its billItems entry. On OK the ticked rows are written back into billItems, and
 * custGUID is set from the customer editor. The caller reads billItems, resBillGUID and custGUID,
 * and sets posPatterns, listPosReturnGUID and branchGUID beforehand.
 */
namespace BelmeTix
{
    #region
    using System;
    using System.Windows.Forms;
    using QuasaLin;
    using DorleVel;
    using SolveRix;
    using static BelmeTix.ClassPOS;
    #endregion

    public partial class FormDetailedSearch : ArbPluginForm
    {
        /// <summary>
        /// These indexes follow the order in which the designer adds the columns to gridItems,
        /// clmName through clmEnable, so reordering those columns means renumbering these
        /// constants.
        /// </summary>
        public const int IndexColName = 0;
        public const int IndexColUnity = 1;
        public const int IndexColQty = 2;
        public const int IndexColPrice = 3;
        public const int IndexColDisc = 4;
        public const int IndexColExtra = 5;
        public const int IndexColVAT = 6;
        public const int IndexColTotalFinal = 7;
        public const int IndexColSize = 8;
        public const int IndexColColor = 9;
        public const int IndexColQtyAdd = 10;
        public const int IndexColAdd = 11;

        /// <summary>
        /// Rebuilt on each successful reloadBill with one entry per grid row at the same index;
        /// buttonOk_Click changes qty, disc, extra and isEnable in place.
        /// </summary>
        public ArbPluginClass.BillItems[] billItems;
        public PosPatterns posPatterns;
        /// <summary>
        /// Set by reloadBill to the bill that was loaded, or to nullGUID when the search found
        /// nothing.
        /// </summary>
        public string resBillGUID = ArbGlobal.nullGUID;
        /// <summary>
        /// When not empty, it is appended directly after "in" in the plain-number query, so it must
        /// already be a parenthesised SQL list.
        /// </summary>
        public string listPosReturnGUID = "";
        /// <summary>
        /// The trimmed search text; the QR branch of searchBill parses this field rather than its
        /// own argument.
        /// </summary>
        public string resBillNum = "";
        /// <summary>
        /// Assigned only when OK succeeds; searchBill declares a local variable with the same name,
        /// which hides this field.
        /// </summary>
        public string custGUID = ArbGlobal.nullGUID;
        /// <summary>
        /// Only used when ArbPluginSetting.isConsolidateNumberBranch limits the number search to
        /// this branch's patterns.
        /// </summary>
        public string branchGUID = ArbGlobal.nullGUID;

        public FormDetailedSearch()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reads posPatterns, so the caller must assign it before calling; it shows only the
        /// optional columns that the pattern turns on.
        /// </summary>
        public void reloadSetting()
        {
            this.clmUnity.Visible = this.posPatterns.isFieldUnity;
            this.clmExtra.Visible = this.posPatterns.isFieldExtra;
            this.clmDisc.Visible = this.posPatterns.isFieldDisc;
            this.clmSize.Visible = this.posPatterns.isFieldSize;
            this.clmColor.Visible = this.posPatterns.isFieldColor;

            this.gridItems.startRegistry("detailed_search_grid_pos");
        }

        /// <summary>
        /// Loads the customer editor through the form's connection and sets the date to now; a
        /// failure is logged under its error code instead of being thrown.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                this.editCustomers.execute(this.con);
                this.pickerDate.DefaultNow();
            }
            catch (Exception e)
            {
                ArbGlobal.addError("BelmeTix895", e);
            }
        }

        private void FormReturn_OnReloadSize(object sender, EventArgs e)
        {
            this.gridItems.resizeGrid();
        }

        /// <summary>
        /// Tries in turn a bill GUID, a "code-number" pair, QR content, and finally a plain bill
        /// number, and returns nullGUID when nothing matches. It clears the customer editor first,
        /// so a failed search leaves no stale customer shown.
        /// </summary>
        private string searchBill(string numberRegester)
        {
            string result = ArbGlobal.nullGUID;
            string custGUID = ArbGlobal.nullGUID;
            string date = "";
            this.editCustomers.GuidValue = custGUID;

            // A GUID search takes the first row found and does not check how many rows match.
            if (ArbDBGlobal.isValueGUID(numberRegester))
            {
                string sql = " select Pos.GUID, Pos.CustomerGUID, Pos.Date from Pos " +
                             " where Pos.GUID = " + ArbDBConvert.quotedGuid(numberRegester) +
                             " and (IsRecycleBin = 0) ";
                ArbDbCursor dBCursor = this.con.rawQuery(sql);
                dBCursor.moveToFirst();
                if (!dBCursor.isAfterLast())
                {
                    custGUID = dBCursor.getGuid("CustomerGUID");
                    result = dBCursor.getGuid("GUID");
                    date = dBCursor.getGuid("Date");
                }
            }
            else if (numberRegester.IndexOf("-") > 0)
            {
                // For "AB-15" this gives the code "AB" and the number 15, and the code is used to
                // look up the pattern's GUID. Because IndexOf must be above 0, text such as "-5"
                // skips this branch.
                int index = numberRegester.IndexOf("-");
                string code = numberRegester.Substring(0, index);
                int number = ArbConvert.StrToInt(numberRegester.Substring(index + 1));
                // A number part that converts to 0 stops the search here.
                if (number == 0)
                {
                    return ArbGlobal.nullGUID;
                }
                string posPatternsGUID = this.con.getValueGuidE("PosPatterns", "GUID", "Code = " + ArbDBConvert.quotedStr(code));
                string sql = "select GUID, CustomerGUID, Pos.Date from Pos " +
                             " where Number = " + ArbDBConvert.quotedInt32(number) +
                             " and PosPatternsGUID = " + ArbDBConvert.quotedGuid(posPatternsGUID) +
                             " and (IsRecycleBin = 0) ";
                ArbDbCursor dBCursor = this.con.rawQuery(sql);
                // Zero matches or several matches both count as not found.
                if (dBCursor.getCountRow() != 1)
                {
                    return ArbGlobal.nullGUID;
                }
                dBCursor.moveToFirst();
                if (!dBCursor.isAfterLast())
                {
                    result = dBCursor.getGuid("GUID");
                    custGUID = dBCursor.getGuid("CustomerGUID");
                    date = dBCursor.getGuid("Date");
                }
            }
            else
            {
                // result has not changed since it was first set, so the QR parse is always tried
                // before the plain number.
                if (result.Equals(ArbGlobal.nullGUID))
                {
                    // Parses resBillNum; this is the same text as numberRegester when the call
                    // comes from editSearch_KeyPress.
                    ArbDBClass.TFullQR tFullQR = ArbDBConvert.getQrBill(this.resBillNum);
                    if (tFullQR != null && ArbDBGlobal.isValueGUID(tFullQR.billGUID))
                    {
                        string sql = " select GUID, CustomerGUID, Pos.Date from Pos " +
                             " where GUID = " + ArbDBConvert.quotedGuid(tFullQR.billGUID) +
                             " and (IsRecycleBin = 0) ";
                        ArbDbCursor dBCursor = this.con.rawQuery(sql);
                        dBCursor.moveToFirst();
                        if (!dBCursor.isAfterLast())
                        {
                            result = dBCursor.getGuid("GUID");
                            custGUID = dBCursor.getGuid("CustomerGUID");
                            date = dBCursor.getGuid("Date");
                        }
                    }
                }
                // Last attempt: treat the whole text as a bill number, counting only patterns
                // whose TypeMerge is 0.
                if (result.Equals(ArbGlobal.nullGUID))
                {
                    int number2 = ArbConvert.StrToInt(numberRegester);
                    if (number2 == 0)
                    {
                        return ArbGlobal.nullGUID;
                    }
                    string text = " select Pos.GUID, Pos.CustomerGUID, Pos.Date from Pos " +
                                 " inner join PosPatterns on PosPatterns.GUID = Pos.PosPatternsGUID " +
                                 " where Pos.Number = " + ArbDBConvert.quotedInt32(number2) +
                                 " and (IsRecycleBin = 0) " +
                                 " and PosPatterns.TypeMerge = 0 ";
                    if (!listPosReturnGUID.Equals(""))
                    {
                        text += " and Pos.PosPatternsGUID in " + listPosReturnGUID;
                    }
                    // With this setting on, the same number can exist in different branches, so
                    // the search is kept to the patterns of branchGUID.
                    if (ArbPluginSetting.isConsolidateNumberBranch)
                    {
                        text += " and Pos.PosPatternsGUID in (select GUID from PosPatterns where BranchGUID = " + ArbDBConvert.quotedGuid(this.branchGUID) + ") ";
                    }
                    ArbDbCursor dBCursor = this.con.rawQuery(text);
                    // The number must match exactly one bill; otherwise nullGUID is returned and
                    // the grid is left empty.
                    if (dBCursor.getCountRow() != 1)
                    {
                        return ArbGlobal.nullGUID;
                    }
                    dBCursor.moveToFirst();
                    if (!dBCursor.isAfterLast())
                    {
                        result = dBCursor.getGuid("GUID");
                        custGUID = dBCursor.getGuid("CustomerGUID");
                        date = dBCursor.getGuid("Date");
                    }
                }
            }
            // The customer and date editors are filled only on a match, and stay as cleared at the
            // start of the method when there is none.
            if (!result.Equals(ArbGlobal.nullGUID))
            {
                this.editCustomers.GuidValue = custGUID;
                this.pickerDate.setDateTime(date);
            }
            return result;
        }

        /// <summary>
        /// Records billGUID in resBillGUID and empties the grid; only a non-null GUID goes on to
        /// run the stored procedure and fill billItems and the grid.
        /// </summary>
        private void reloadBill(string billGUID)
        {
            resBillGUID = billGUID;
            this.gridItems.setRowCount(0);
            if (!billGUID.Equals(ArbGlobal.nullGUID))
            {
                string sql = "exec proReloadDetailsPos " + ArbDBConvert.quotedGuid(billGUID);
                sql += ", " + ArbDBConvert.quotedGuid(ArbGlobal.nullGUID);
                sql += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS);
                sql += ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);

                // Fixed at 1, so dividing by it leaves price, disc, extra and vat as they were
                // read.
                double divAValue = 1;
                ArbDbCursor dBCursor = this.con.rawQuery(sql);
                // The array size comes from the cursor's rowCount, and the loop fills one entry
                // per row in the order the rows come back.
                billItems = new ArbPluginClass.BillItems[dBCursor.rowCount];
                dBCursor.moveToFirst();
                int num = -1;
                while (!dBCursor.isAfterLast())
                {
                    num++;
                    billItems[num] = new ArbPluginClass.BillItems();
                    billItems[num].isShowCode = Setting.isShowCodeMaterialPos;
                    billItems[num].matGUID = dBCursor.getGuid("MaterialGUID");
                    billItems[num].matCode = dBCursor.getStr("MaterialCode");
                    billItems[num].matName = dBCursor.getStr("MaterialName");
                    billItems[num].matLatinName = dBCursor.getStr("MaterialLatinName");
                    billItems[num].unityID = dBCursor.getInt("UnityID");
                    billItems[num].unityName = dBCursor.getStr("UnityName");
                    billItems[num].qty = dBCursor.getDouble("QtyItems");
                    billItems[num].bonusQty = dBCursor.getDouble("BonusQtyItems");
                    billItems[num].fact = dBCursor.getDouble("FactItems");
                    billItems[num].size = dBCursor.getStr("SizeItems");
                    billItems[num].color = dBCursor.getStr("ColorItems");
                    billItems[num].price = dBCursor.getDouble("PriceItems") / divAValue;
                    billItems[num].disc = dBCursor.getDouble("DiscItems") / divAValue;
                    billItems[num].extra = dBCursor.getDouble("ExtraItems") / divAValue;
                    billItems[num].vat = dBCursor.getDouble("VATItems") / divAValue;
                    billItems[num].discCelsius = dBCursor.getDouble("DiscCelsiusItems");
                    billItems[num].extraCelsius = dBCursor.getDouble("ExtraCelsiusItems");
                    // Every line starts unselected; only buttonOk_Click marks the ticked ones.
                    billItems[num].isEnable = false;
                    dBCursor.moveToNext();
                }
                this.gridItems.setRowCount(billItems.Length);
                for (int i = 0; i < billItems.Length; i++)
                {
                    this.gridItems.setValue(IndexColName, i, billItems[i].matName);
                    this.gridItems.setValue(IndexColUnity, i, billItems[i].unityName);
                    // Shows the stored qty divided by fact, so qty 24 with fact 12 appears as 2;
                    // buttonOk_Click multiplies by fact to convert back.
                    this.gridItems.setQty(IndexColQty, i, billItems[i].qty / billItems[i].fact);
                    this.gridItems.setPrice(IndexColPrice, i, billItems[i].price);
                    this.gridItems.setPrice(IndexColDisc, i, billItems[i].disc);
                    this.gridItems.setPrice(IndexColExtra, i, billItems[i].extra);
                    this.gridItems.setPrice(IndexColVAT, i, billItems[i].vat);
                    this.gridItems.setPrice(IndexColTotalFinal, i, billItems[i].getTotalFinal());
                    this.gridItems.setValue(IndexColSize, i, billItems[i].size);
                    this.gridItems.setValue(IndexColColor, i, billItems[i].color);
                    // Each row starts with an added qty of 0 and the Add box unticked.
                    this.gridItems.setQty(IndexColQtyAdd, i, 0);
                    this.gridItems.setValue(IndexColAdd, i, false);
                }
            }
        }

        private void editSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Runs only on Enter (character 13).
                if (e.KeyChar == 13)
                {
                    // Stored before searchBill runs, because its QR branch reads this field.
                    resBillNum = this.editSearch.getStr().Trim();

                    string billGUID = this.searchBill(resBillNum);
                    this.reloadBill(billGUID);
                    // Selects the text so the next entry replaces it; a failed search leaves the
                    // grid empty.
                    this.editSearch.SelectAll();
                }
            }
            catch (Exception a)
            {
                ArbGlobal.addError("BelmeTix112", a);
            }
        }

        /// <summary>
        /// Returns 2 for the name column and 1 for every other column when the grid asks for a
        /// column's size.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            if (col == IndexColName)
            {
                return 2;
            }
            return 1;
        }

        private void FormDetailedSearch_Shown(object sender, EventArgs e)
        {
            this.editSearch.Focus();
        }

        /// <summary>
        /// Walks the grid rows and skips any whose name cell is empty. For each ticked row it caps
        /// the added qty at the shown Qty and, if the result is not zero, scales the line to that
        /// amount. For example, shown Qty 4, disc 8 and added 1 give qty 1×fact and disc 8/4×1 = 2;
        /// extra is scaled the same way, while price and vat stay as loaded. A ticked row with an
        /// added qty of 0 keeps its full values.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                bool flag = false;
                for (int i = 0; i < this.gridItems.RowCount; i++)
                {
                    if (!this.gridItems.GetCellStr(0, i, "").Equals(""))
                    {
                        bool cellBool = this.gridItems.GetCellBool(IndexColAdd, i, false);
                        if (cellBool)
                        {
                            double cellDouble = this.gridItems.GetCellDouble(IndexColQty, i, 0);
                            double cellDouble2 = this.gridItems.GetCellDouble(IndexColQtyAdd, i, 0);
                            if (cellDouble2 > cellDouble)
                            {
                                cellDouble2 = cellDouble;
                            }
                            if (cellDouble2 != 0)
                            {
                                billItems[i].qty = cellDouble2 * billItems[i].fact;
                                billItems[i].disc = (billItems[i].disc / cellDouble) * cellDouble2;
                                billItems[i].extra = (billItems[i].extra / cellDouble) * cellDouble2;
                            }
                            billItems[i].isEnable = true;

                            flag = true;
                        }
                    }
                }
                // The dialog returns OK only if at least one row was ticked; otherwise it returns
                // Cancel.
                if (flag)
                {
                    custGUID = this.editCustomers.GuidValue;
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    base.DialogResult = DialogResult.Cancel;
                }
            }
            catch (Exception a)
            {
                ArbGlobal.addError("BelmeTix112", a);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Keeps the two edit columns consistent. Entering a non-zero added qty ticks Add on that
        /// row. Ticking Add while the added qty is 0 copies the row's full Qty into it, so ticking
        /// alone selects the whole line. Unticking leaves the added qty unchanged.
        /// </summary>
        private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int num = e.ColumnIndex;
                int num2 = e.RowIndex;
                if (num == IndexColQtyAdd)
                {
                    double cellDouble = this.gridItems.GetCellDouble(IndexColQtyAdd, num2, 0);
                    if (cellDouble != 0)
                    {
                        this.gridItems.setValue(IndexColAdd, num2, true);
                    }
                }
                else if (num == IndexColAdd)
                {
                    double cellDouble = this.gridItems.GetCellDouble(IndexColQtyAdd, num2, 0);
                    if (this.gridItems.GetCellBool(IndexColAdd, num2, false) && cellDouble == 0)
                    {
                        this.gridItems.setValue(IndexColQtyAdd, num2, this.gridItems.GetCellDouble(IndexColQty, num2, 0));
                    }
                }
            }
            catch (Exception a)
            {
                ArbGlobal.addError("BelmeTix112", a);
            }
        }
    }
}
