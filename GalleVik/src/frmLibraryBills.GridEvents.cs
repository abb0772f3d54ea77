/*
 * Connects the bill's item grid to the rest of the form. It reads and writes typed cell values
 * through fixed column numbers and IndexCol* positions, and each price or row change ends with
 * reloadTotal so the totals stay in step with the grid. When a bill row is loaded through qry, the
 * before-row event clears the bottom tax, discount and extra editors, the row-query event spreads
 * the currency factor to the total editors, and the after-row event sets the number and the
 * defaults from billsPatterns. The virtual hooks (mouse clicks, currency, store, cost, customer)
 * return neutral defaults here and can be overridden by a subclass.
 */
using DorleVel;
using System;
using System.Drawing;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;
using static QuasaLin.ArbDBClass;

namespace GalleVik
{
    public partial class frmLibraryBills : ArbPluginFormChange
    {

        /// <summary>
        /// Changes the price only for an item whose printer field is 0. The new price is stored on
        /// the BillItems object, shown in the price cell, and the object is written back to column
        /// 0, then the totals are recalculated. A null item or a nonzero printer leaves the row and
        /// the totals unchanged. Exceptions are logged under a fixed code and not rethrown.
        /// </summary>
        public void setGridPrice(int row, double p)
        {
            try
            {
                ArbPluginClass.BillItems matBill = getMatGrid(row);
                if (matBill != null)
                {
                    if (matBill.printer == 0)
                    {
                        matBill.price = p;

                        // Both the price cell and the item object in column 0 are updated, so a
                        // later getMatGrid(row) returns the same price the grid shows.
                        setPriceGrid(row, p);
                        setMatGrid(row, matBill);

                        reloadTotal();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik539", ex);
            }
        }

          /// <summary>
          /// Same as deleteRowGrid(true): the message flag is passed to DeleteRowDB as true.
          /// </summary>
          public void deleteRowGrid()
        {
            deleteRowGrid(true);
        }
        /// <summary>
        /// Works on the grid's current row. It needs a current row, an index other than -1 and a
        /// non-null item from getMatGrid. isMes is passed unchanged to DeleteRowDB as its last
        /// argument.
        /// </summary>
        public void deleteRowGrid(bool isMes)
        {
            try
            {
                if (gridItems.CurrentRow != null)
                {
                    int row = gridItems.CurrentRow.Index;
                    if (row != -1)
                    {
                        ArbPluginClass.BillItems matBill = getMatGrid(row);
                        if (matBill != null)
                        {
                            // A row is deleted only when the item's printer field is 0, but
                            // reloadTotal below still runs for a nonzero printer, as long as the
                            // item is not null.
                            if (matBill.printer == 0)
                            {
                                gridItems.DeleteRowDB(-1, row, isMes);
                            }
                            reloadTotal();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik534", ex);
            }
        }
        /// <summary>
        /// Runs once the form is on screen. At that point panel Visible values reflect the layout
        /// actually shown, which reloadSetTotal relies on when it adds up panel widths.
        /// </summary>
        private void AppFormBill_Shown(object sender, EventArgs e)
        {
            try
            {
                // When the window font size is anything other than 8, rows size to fit all cells
                // so larger text is not clipped.
                if (ArbSetting.sizeFontWin != 8)
                {
                    gridItems.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                }
                reloadSetTotal();

                // Each bottom total editor is paired with its label by colour: mats with DarkBlue,
                // final with Maroon, net with Brown, quantity with DarkGreen. The final total is
                // also shown in bold.
                editTotalMatsBottom.setColorReadonly(Color.DarkBlue);
                editTotalFinalBottom.setColorReadonly(Color.Maroon);
                editTotalNetBottom.setColorReadonly(Color.Brown);
                editTotalQtyBottom.setColorReadonly(Color.DarkGreen);


                textTotalBottom.ForeColor = Color.DarkBlue;
                textTotalNetBottom.ForeColor = Color.Brown;
                textTotalQtyBottom.ForeColor = Color.DarkGreen;
                textTotalFinalBottom.ForeColor = Color.Maroon;
                editTotalFinalBottom.setBoldFont(true);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik534", ex);
            }
        }

        protected virtual bool sendCustomer()
        {
            return false;
        }
        /// <summary>
        /// Editing the discount, extra or tax text each triggers a full reloadTotal.
        /// </summary>
        private void textDisc_TextChanged(object sender, EventArgs e)
        {
            reloadTotal();
        }
        private void textExtra_TextChanged(object sender, EventArgs e)
        {
            reloadTotal();
        }
        private void textTax_TextChanged(object sender, EventArgs e)
        {
            reloadTotal();
        }
        private void textPayment_TextChanged(object sender, EventArgs e)
        {

        }
        private void buttonTax_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Fills the bottom tax, discount and extra editors from their value and rate editors. A
        /// nonzero rate puts the editor in rate mode and shows the rate. Otherwise the value is
        /// shown. Example: taxCelsius 5 and valTax 20 gives IsRate true and shows 5; taxCelsius 0
        /// and valTax 20 shows 20 as a value. The all-zero GUID skips everything.
        /// </summary>
        public void getInfoTotal(string uGuid)
        {
            if (!uGuid.Equals("00000000-0000-0000-0000-000000000000"))
            {
                try
                {
                    double valTax = editTaxVal.getDouble();
                    double taxCelsius = editTaxCelsius.getDouble();
                    editTaxBottom.IsRate = taxCelsius != 0;
                    // Only tax has this fallback. When both tax numbers are 0, the mode comes from
                    // billsPatterns.isRateTax, and setPrice(0) follows either way. Discount and
                    // extra with both numbers 0 stay in value mode.
                    if ((taxCelsius == 0) && (valTax == 0))
                    {
                        editTaxBottom.IsRate = billsPatterns.isRateTax;
                    }

                    if (editTaxBottom.IsRate)
                    {
                        editTaxBottom.setPrice(taxCelsius);
                    }
                    else
                    {
                        editTaxBottom.setPrice(valTax);
                    }

                    double valDisc = editDiscVal.getDouble();
                    double discCelsius = editDiscCelsius.getDouble();
                    editDiscBottom.IsRate = discCelsius != 0;

                    if (editDiscBottom.IsRate)
                    {
                        editDiscBottom.setPrice(discCelsius);
                    }
                    else
                    {
                        editDiscBottom.setPrice(valDisc);
                    }

                    double valExtra = editExtraVal.getDouble();
                    double extraCelsius = editExtraCelsius.getDouble();
                    editExtraBottom.IsRate = extraCelsius != 0;
                    if (editExtraBottom.IsRate)
                    {
                        editExtraBottom.setPrice(extraCelsius);
                    }
                    else
                    {
                        editExtraBottom.setPrice(valExtra);
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("GalleVik144", ex);
                }
            }
        }
        private void buttonDisc_Click(object sender, EventArgs e)
        {
        }
        protected virtual void reloadImage(string guid)
        {

        }
        /// <summary>
        /// Checks whether the pattern has a default tax account (a GUID other than all zeros) and
        /// also a nonzero default tax. The discount and extra checks below follow the same rule.
        /// qry_OnEventGetRow uses these checks to prefill and lock the bottom editors.
        /// </summary>
        private bool isTexDef()
        {
            return (!billsPatterns.defTaxAccGUID.Equals("00000000-0000-0000-0000-000000000000"))&& (billsPatterns.taxDef != 0);
        }
        private bool isDiscDef()
        {
            return (!billsPatterns.defDiscAccGUID.Equals("00000000-0000-0000-0000-000000000000")) && (billsPatterns.discDef != 0);
            
        }
        private bool isExtraDef()
        {
            return (!billsPatterns.defExtraAccGUID.Equals("00000000-0000-0000-0000-000000000000")) &&  (billsPatterns.extraDef != 0);
        }
        /// <summary>
        /// Neutral currency defaults for subclasses to override: a factor of 1, the database
        /// default currency code, and the all-zero GUID.
        /// </summary>
        protected virtual double getCurrencyMainVal()
        {
            return 1;
        }
        protected virtual string getCurrencyMainCode()
        {
            return ArbGlobal.infoDB.CurrencyDefCode;
        }
        protected virtual string getCurrencyMainGUID()
        {
            return "00000000-0000-0000-0000-000000000000";
        }
        /// <summary>
        /// The eight empty mouse hooks are called from gridItems_CellMouseClick, one pair (left,
        /// right) per column kind.
        /// </summary>
        protected virtual void checkMouseQtyLeft()
        {
            
        }
        protected virtual void checkMouseQtyRight()
        {

        }
        protected virtual void checkMousePriceLeft()
        {

        }
        protected virtual void checkMousePriceRight()
        {

        }
        protected virtual void checkMouseTotalLeft()
        {

        }
        protected virtual void checkMouseTotalRight()
        {

        }
        protected virtual void checkMouseUnityLeft()
        {

        }
        protected virtual void checkMouseUnityRight()
        {

        }
        /// <summary>
        /// Sends a cell click to a hook chosen by the current cell's column and the mouse button.
        /// Header clicks (RowIndex -1) and empty cells are ignored. The checks are separate ifs,
        /// not else-ifs, so every column index that matches triggers its own hook.
        /// </summary>
        private void gridItems_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (gridItems.CurrentCell != null)
                {
                    if (e.RowIndex != -1)
                    {
                        // The column is taken from gridItems.CurrentCell, not from e.ColumnIndex.
                        if (gridItems.CurrentCell.ColumnIndex.Equals(IndexColQty))
                        {
                            if (gridItems.CurrentCell != null && gridItems.CurrentCell.Value != null)
                            {
                                // Right-button clicks go to the Right hook. Every other button,
                                // including the middle one, goes to the Left hook.
                                if (e.Button == MouseButtons.Right)
                                {
                                    checkMouseQtyRight();
                                }
                                else
                                {
                                    checkMouseQtyLeft();
                                }
                            }
                        }
                        if (gridItems.CurrentCell.ColumnIndex.Equals(IndexColPrice))
                        {
                            if (gridItems.CurrentCell != null && gridItems.CurrentCell.Value != null)
                            {
                                if (e.Button == MouseButtons.Right)
                                {
                                    checkMousePriceRight();
                                }
                                else
                                {
                                    checkMousePriceLeft();
                                }
                            }
                        }
                        if (gridItems.CurrentCell.ColumnIndex.Equals(IndexColTotal))
                        {
                            if (gridItems.CurrentCell != null && gridItems.CurrentCell.Value != null)
                            {
                                if (e.Button == MouseButtons.Right)
                                {
                                    checkMouseTotalRight();
                                }
                                else
                                {
                                    checkMouseTotalLeft();
                                }
                            }
                        }
                        // Column 1 is tested by its literal index. Its hooks are the Unity pair.
                        if (gridItems.CurrentCell.ColumnIndex.Equals(1))
                        {
                            if (gridItems.CurrentCell != null && gridItems.CurrentCell.Value != null)
                            {
                                if (e.Button == MouseButtons.Right)
                                {
                                    checkMouseUnityRight();
                                }
                                else
                                {
                                    checkMouseUnityLeft();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik813", ex);
            }
        }
        /// <summary>
        /// When the font size changes, the grid layout is recalculated through resizeGrid.
        /// </summary>
        protected override void reloadFontSize()
        {
            resizeGrid();
        }
        /// <summary>
        /// isChangeCell becomes true when any cell value changes and is reset on entering a cell.
        /// It therefore shows whether the current cell was edited since the user entered it.
        /// </summary>
        private void gridItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            isChangeCell = true;
        }

        private void gridItems_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            isChangeCell = false;
        }
        /// <summary>
        /// Runs before a bill row is loaded. For the all-zero GUID it clears the customer price
        /// field. It always resets the five bottom discount, extra and tax editors to 0, so values
        /// from the previous bill never carry over.
        /// </summary>
        private void qry_OnEventGetRowBefore(object sender, EventArgs e, QuasaLin.QryRow queryRow)
        {
            try
            {
                if (queryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    setPriceFieldCust("");
                }
                editDiscTableBottom.setPrice(0);
                editExtraTableBottom.setPrice(0);

                editDiscBottom.setPrice(0);
                editExtraBottom.setPrice(0);
                editTaxBottom.setPrice(0);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik144", ex);
            }
        }
        /// <summary>
        /// Runs after a bill row is loaded. It tags the grid with the bill GUID and copies the
        /// number to the top editor, using getNewNumber when the number editor is empty. For the
        /// all-zero GUID it also takes the date from qry.ModifiedDate, sets each rate mode from
        /// billsPatterns and applies defaults.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QuasaLin.QryRow queryRow)
        {

            gridItems.BillGUID = queryRow.GUID;
            if (editNumber.getText() == "")
            {
                editNumberTop.setText(getNewNumber().ToString());
            }
            else
            {
                editNumberTop.setText(editNumber.getText());
            }
            if (queryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                pickerDateTime.setValue(qry.ModifiedDate);

                editTaxBottom.IsRate = billsPatterns.isRateTax;

                editDiscTableBottom.IsRate = billsPatterns.isRateDisc;
                editDiscBottom.IsRate = billsPatterns.isRateDisc;


                editExtraTableBottom.IsRate = billsPatterns.isRateExtra;
                editExtraBottom.IsRate = billsPatterns.isRateExtra;

                // A pattern default that applies is written in and the editor is made read-only,
                // so the user cannot change the default tax, discount or extra.
                if (isTexDef())
                {
                    editTaxBottom.setPrice(billsPatterns.taxDef);
                    editTaxBottom.setReadOnly(true);
                }
                if (isDiscDef())
                {
                    // When the discount table is shown, the default goes to the table editor only
                    // in rate mode, so a value-mode default is not applied at all. Without the
                    // table, the default goes to the bottom editor in either mode. Extra follows
                    // the same rule below.
                    if (billsPatterns.isShowDiscTable)
                    {
                        if (billsPatterns.isRateDisc)
                        {
                            editDiscTableBottom.setPrice(billsPatterns.discDef);
                            editDiscTableBottom.setReadOnly(true);
                        }
                    }
                    else
                    {
                        editDiscBottom.setPrice(billsPatterns.discDef);
                        editDiscBottom.setReadOnly(true);
                    }
                }
                if (isExtraDef())
                {
                    if (billsPatterns.isShowExtraTable)
                    {
                        if (billsPatterns.isRateExtra)
                        {
                            editExtraTableBottom.setPrice(billsPatterns.extraDef);
                            editExtraTableBottom.setReadOnly(true);
                        }
                    }
                    else
                    {
                        editExtraBottom.setPrice(billsPatterns.extraDef);
                        editExtraBottom.setReadOnly(true);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the largest Number among the rows matching qry.Where, plus one. Example: a
        /// stored maximum of 41 returns 42.
        /// </summary>
        public int getNewNumber()
        {
            return con.getValueMaxE(qry.TableName, "Number", qry.Where) + 1;
        }
        /// <summary>
        /// Writes priceFieldCust only when the new string differs, so repeated calls with the same
        /// field do nothing.
        /// </summary>
        protected virtual void setPriceFieldCust(string f)
        {
            if (!priceFieldCust.Equals(f))
            {
                try
                {
                    priceFieldCust = f;
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("GalleVik816", ex);
                }
            }
        }
        protected virtual void setShowNotesCancel(int row)
        {
        }
        /// <summary>
        /// Works out the currency factor for the loaded bill. The factor stays 1 unless the GUID is
        /// not all zeros and isShowCurrency is on, in which case it is read from the CurrencyVal
        /// column. A stored 0 becomes 1, so the editors never get a zero factor. Example: 3.75
        /// stays 3.75; 0 becomes 1.
        /// </summary>
        private void qry_OnEventGetRowQuery(object sender, EventArgs e, QryRow queryRow, QuasaLin.ArbDbCursor dQry)
        {
            double currencyVal = 1;
            if (!queryRow.GUID.Equals("00000000-0000-0000-0000-000000000000") && isShowCurrency)
            {
                currencyVal = dQry.getDouble("CurrencyVal");
            }
            if (currencyVal == 0)
            {
                currencyVal = 1;
            }
            setCurrencyValTotal(currencyVal);

        }
        /// <summary>
        /// Gives the same factor to all eleven money editors (discount, tax, extra, the four
        /// first-payment editors and the four totals) so that they all convert with one rate.
        /// </summary>
        private void setCurrencyValTotal(double currencyVal)
        {
            editDiscVal.CurrencyVal = currencyVal;
            editTaxVal.CurrencyVal = currencyVal;
            editExtraVal.CurrencyVal = currencyVal;
            editFirstPayment.CurrencyVal = currencyVal;
            editFirstPaymentBank.CurrencyVal = currencyVal;
            editFirstPaymentPoints.CurrencyVal = currencyVal;
            editFirstPaymentCash.CurrencyVal = currencyVal;
            editTotalBottom.CurrencyVal = currencyVal;
            editTotalFinalBottom.CurrencyVal = currencyVal;
            editTotalNetBottom.CurrencyVal = currencyVal;
            editTotalMatsBottom.CurrencyVal = currencyVal;
        }
        /// <summary>
        /// A returned sale needs defTypeRow 1 and a bill type of 2 or 3. isReturnedBill checks only
        /// the bill type.
        /// </summary>
        public bool isReturnedSale()
        {
            return billsPatterns.defTypeRow == 1 && (billsPatterns.typeBill == 2 || billsPatterns.typeBill == 3);
        }
        public bool isReturnedBill()
        {
            return (billsPatterns.typeBill == 2 || billsPatterns.typeBill == 3);
        }
        /// <summary>
        /// The expiry, size and colour checks pass (return true) when their pattern feature is off.
        /// Otherwise they defer to the grid with the connection, the bill GUID and the input flag.
        /// The size and colour checks also pass isReturnedSale().
        /// </summary>
        private bool checkExpireDate()
        {
            if (billsPatterns.isEnableExpire)
            {
                return gridItems.checkExpireDate(this, con, qry.GuidValue, billsPatterns.isInput);
            }
            return true;
        }
        private bool checkFieldSize()
        {
            if (billsPatterns.isFieldSize)
            {
                return gridItems.checkFieldSize(this, con, qry.GuidValue, billsPatterns.isInput, isReturnedSale());
            }
            return true;
        }
        private bool checkFieldColor()
        {
            if (billsPatterns.isFieldColor)
            {
                return gridItems.checkFieldColor(this, con, qry.GuidValue, billsPatterns.isInput, isReturnedSale());
            }
            return true;
        }
        
        /// <summary>
        /// Column 7 holds the cost centre as a DBRow. Its GUID is used unless it is all zeros. A
        /// null cell, a value that is not a DBRow, or an exception (which is logged) falls back to
        /// getCostMainGUID.
        /// </summary>
        public string getColCost(int row)
        {
            string cost;
            try
            {
                if (gridItems[7, row].Value != null && (gridItems[7, row].Value is QuasaLin.ArbDBClass.DBRow))
                {
                    QuasaLin.ArbDBClass.DBRow rm = (QuasaLin.ArbDBClass.DBRow)gridItems[7, row].Value;
                    if (rm.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        cost = getCostMainGUID();
                    }
                    else
                    {
                        cost = rm.GuidValue;
                    }
                }
                else
                {
                    cost = getCostMainGUID();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik710", ex);
                cost = getCostMainGUID();
            }
            return cost;
        }
        /// <summary>
        /// Same fallback rules as getColCost, but for the store in column 6, with getStoreMainGUID
        /// as the default.
        /// </summary>
        public string getColStore(int row)
        {
            string store;
            try
            {
                if (gridItems[6, row].Value != null && (gridItems[6, row].Value is QuasaLin.ArbDBClass.DBRow))
                {
                    QuasaLin.ArbDBClass.DBRow rm = (QuasaLin.ArbDBClass.DBRow)gridItems[6, row].Value;
                    if (rm.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        store = getStoreMainGUID();
                    }
                    else
                    {
                        store = rm.GuidValue;
                    }
                }
                else
                {
                    store = getStoreMainGUID();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik710", ex);
                store = getStoreMainGUID();
            }
            return store;
        }
        /// <summary>
        /// Each main-GUID default is the all-zero GUID, and the supply date comes from
        /// ArbConvert.getDateDefault(); subclasses can override them.
        /// </summary>
        protected virtual string getCostMainGUID()
        {
            return "00000000-0000-0000-0000-000000000000";
        }
        protected virtual string getStoreMainGUID()
        {
            return "00000000-0000-0000-0000-000000000000";
        }
        protected virtual DateTime getSupplyDateMain()
        {
            return ArbConvert.getDateDefault();
        }
        protected virtual string getCustomerMainGUID()
        {
            return "00000000-0000-0000-0000-000000000000";
        }
        protected virtual void CellEndEditGrid(int col, int row)
        {
        }
        /// <summary>
        /// After the grid deletes a row, the form records that a material row was deleted, marks
        /// itself changed and recalculates the totals.
        /// </summary>
        private void gridItems_OnEventDeleteRowAfter(object sender, EventArgs e, int uRow, int uCol)
        {
            isDeleteRowMat = true;
            setChangeTrue();
            reloadTotal();
        }
        /// <summary>
        /// Sets isHideAll and logs a marker message through ArbGlobal.addMes.
        /// </summary>
        public void setHideAllTotal()
        {
            isHideAll = true;
            ArbGlobal.addMes("setHideAllTotal");
        }
        protected override void reloadLangAfter(ArbClass.LanguageType defType)
        {
            base.reloadLangAfter(defType);
        }

           /// <summary>
           /// When isEnableSettingTotal is on, the right bottom panel is made exactly as wide as
           /// the visible bottom panels added together. Example: panel 01 at 200, panel 02 hidden
           /// and panel 03 at 150 give 350. If none is visible, the width is 0.
           /// </summary>
           private void reloadSetTotal()
        {
            if (isEnableSettingTotal)
            {
                try
                {
                    ArbGlobal.addMes("reloadLangAfter0000");
                    int w = 0;
                    if (panelBottom01.Visible)
                    {
                        w += panelBottom01.Width;
                    }
                    if (panelBottom02.Visible)
                    {
                        w += panelBottom02.Width;
                    }
                    if (panelBottom03.Visible)
                    {
                        w+= panelBottom03.Width;
                    }
                    
                    panelBottomRight.Width = w;
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("GalleVik684", ex);
                }
            }
        }

        /// <summary>
        /// Accepts a price pushed by the grid only when isChangePrice is on, the row is not
        /// read-only and the price is not 0. A zero price leaves the cell as it is. An accepted
        /// price is written and the totals are reloaded.
        /// </summary>
        private void gridItems_OnChangePrice(object sender, EventArgs e, int row, int col, double price)
        {
            try
            {
                if (isChangePrice)
                {
                    if (!gridItems.Rows[row].ReadOnly)
                    {
                        if (price != 0)
                        {
                            setPriceGrid(row, price);
                            reloadTotal();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik700", ex);
            }
        }
        /// <summary>
        /// Empty virtual overload that takes a GUID and a factor, for subclasses to fill in.
        /// </summary>
        public virtual void setPriceGrid(int row, string guid, double fact)
        {

        }
        /// <summary>
        /// The fixed columns used here match the getters: 0 is the item object, 6 the store, 7 the
        /// cost, 8 the notes and 9 the expiry. The other setters go through IndexCol* positions.
        /// </summary>
        public void setMatGrid(int row, ArbPluginClass.BillItems billItems)
        {
            gridItems.setValue(0, row, billItems);
        }
        public void setCostGrid(int row, DBRow billItems)
        {
            gridItems.setValue(7, row, billItems);
        }
        public void setStoreGrid(int row, DBRow billItems)
        {
            gridItems.setValue(6, row, billItems);
        }
        public void setNoteGrid(int row, string notes)
        {
            gridItems.setValue(8, row, notes);
        }
        public void setGroupGrid(int row, string name)
        {
            gridItems.setValue(IndexColGroup, row, name);
        }
        public void setExpiryGrid(int row, string name)
        {
            gridItems.setValue(9, row, name);
        }
        public void setSizeGrid(int row, string name)
        {
            gridItems.setValue(IndexColSize, row, name);
        }
        public void setColorGrid(int row, string name)
        {
            gridItems.setValue(IndexColColor, row, name);
        }
        public void setPartGrid(int row, string name)
        {
            gridItems.setValue(IndexColPart, row, name);
        }
        public void setVatNameGrid(int row, string name)
        {
            gridItems.setValue(IndexColVATName, row, name);
        }
        /// <summary>
        /// Each setter picks the grid helper for its value kind: setQty, setPrice, setTotal,
        /// setVat, setDisc or setExtra, the same helper as its matching getter.
        /// </summary>
        public void setWeighGrid(int row, double value)
        {
            gridItems.setQty(IndexColWeigh, row, value);
        }
        public void setFormGrid(int row, string name)
        {
            gridItems.setValue(IndexColForm, row, name);
        }
        public void setFactoryGrid(int row, string name)
        {
            gridItems.setValue(IndexColFactory, row, name);
        }
        public void setMatCurrencyGrid(int row, string name)
        {
            gridItems.setValue(IndexColMatCurrency, row, name);
        }
        public void setQtyGrid(int row, double qty)
        {
            gridItems.setQty(IndexColQty, row, qty);
        }
        public void setBonusQtyGrid(int row, double qty)
        {
            gridItems.setQty(IndexColBonusQty, row, qty);
        }
        public void setPriceGrid(int row, double price)
        {
            gridItems.setPrice(IndexColPrice, row, price);
        }
        public void setTotalGrid(int row, double total)
        {
            gridItems.setTotal(IndexColTotal, row, total);
        }
        /// <summary>
        /// The price-list setters also keep the raw double in the cell's Tag, so the number passed
        /// in stays available apart from what setPrice puts in Value.
        /// </summary>
        public void setConsumerGrid(int row, double total)
        {
            gridItems.setPrice(IndexColConsumer, row, total);
            gridItems[IndexColConsumer, row].Tag = total;
        }
        public void setWholesaleGrid(int row, double total)
        {
            gridItems.setPrice(IndexColWholesale, row, total);
            gridItems[IndexColWholesale, row].Tag = total;
        }
        public void setWholesaleHalfGrid(int row, double total)
        {
            gridItems.setPrice(IndexColWholesaleHalf, row, total);
            gridItems[IndexColWholesaleHalf, row].Tag = total;
        }
        public void setDistributorGrid(int row, double total)
        {
            gridItems.setPrice(IndexColDistributor, row, total);
            gridItems[IndexColDistributor, row].Tag = total;
        }
        public void setExportGrid(int row, double total)
        {
            gridItems.setPrice(IndexColExport, row, total);
            gridItems[IndexColExport, row].Tag = total;
        }
        public void setMafraqGrid(int row, double total)
        {
            gridItems.setPrice(IndexColMafraq, row, total);
            gridItems[IndexColMafraq, row].Tag = total;
        }
        public void setOfferGrid(int row, double total)
        {
            gridItems.setPrice(IndexColOffer, row, total);
            gridItems[IndexColOffer, row].Tag = total;
        }
        public void setLastBuyGrid(int row, double total)
        {
            gridItems.setPrice(IndexColLastBuy, row, total);
            gridItems[IndexColLastBuy, row].Tag = total;
        }
        public void setLastSaleGrid(int row, double total)
        {
            gridItems.setPrice(IndexColLastSale, row, total);
            gridItems[IndexColLastSale, row].Tag = total;
        }
        public void setTotalFinalGrid(int row, double total)
        {
            gridItems.setTotal(IndexColTotalFinal, row, total);
        }
        public void setPriceFinalGrid(int row, double total)
        {
            gridItems.setTotal(IndexColPriceFinal, row, total);
        }
        public void setPriceNetGrid(int row, double total)
        {
            gridItems.setTotal(IndexColPriceNet, row, total);
        }
        public void setSerialNumGrid(int row, string s)
        {
            gridItems.setValue(IndexColSerialNum, row, s);
        }
        public void setBasicQuantityGrid(int row, double total)
        {
            gridItems.setTotal(IndexColBasicQuantity, row, total);
        }
        public void setBasePriceGrid(int row, double total)
        {
            gridItems.setPrice(IndexColBasePrice, row, total);
        }
        public void setBalanceGrid(int row, double total)
        {
            gridItems.setQty(IndexColBalance, row, total);
        }
        public void setVatValueGrid(int row, double vat)
        {
            gridItems.setVat(IndexColVatValue, row, vat);
        }
        /// <summary>
        /// With type 0 the rate is stored negated, and any other type keeps its sign. Example: 15
        /// with type 0 is stored as -15, and 15 with type 1 as 15.
        /// </summary>
        public void setVatRateGrid(int row, double vat,int type)
        {
            if (type == 0)
            {
                setVatRateGrid(row, vat*-1);
            }
            else
            {
                setVatRateGrid(row, vat);
            }
        }
        public void setVatRateGrid(int row, double vat)
        {
            gridItems.setVat(IndexColVatRate, row, vat);
        }
        public void setDiscValueGrid(int row, double vat)
        {
            gridItems.setDisc(IndexColDiscValue, row, vat);
        }
        public void setDiscRateGrid(int row, double vat)
        {
            gridItems.setDisc(IndexColDiscRate, row, vat);
        }
        public void setBatchNumberGrid(int row, string notes)
        {
            gridItems.setValue(IndexColBatchNumber, row, notes);
        }
        public void setExtraValueGrid(int row, double vat)
        {
            gridItems.setExtra(IndexColExtraValue, row, vat);
        }
        public void setExtraRateGrid(int row, double vat)
        {
            gridItems.setExtra(IndexColExtraRate, row, vat);
        }
        /// <summary>
        /// Quantity is read through gridItems.getQtyGrid(row), which takes no column index. The
        /// other getters pass their IndexCol* position.
        /// </summary>
        public double getQtyGrid(int row)
        {
            return gridItems.getQtyGrid(row);
        }
        public double getFactGrid(int row)
        {
            return gridItems.getQty(IndexColFact, row);
        }
        public double getBonusQtyGrid(int row)
        {
            return gridItems.getQty(IndexColBonusQty, row);
        }
        public double getPriceGrid(int row)
        {
            return gridItems.getPrice(IndexColPrice, row);
        }
        public double getTotalGrid(int row)
        {
            return gridItems.getTotal(IndexColTotal, row);
        }
        public double getTotalFinalGrid(int row)
        {
            return gridItems.getTotal(IndexColTotalFinal, row);
        }
        public double getTotalPriceFinal(int row)
        {
            return gridItems.getTotal(IndexColPriceFinal, row);
        }
        public double getVatValueGrid(int row)
        {
            return gridItems.getVAT(IndexColVatValue, row);
        }
        public double getVatRateGrid(int row)
        {
            return gridItems.getVAT(IndexColVatRate, row);
        }
        
        public double getDiscValueGrid(int row)
        {
            return gridItems.getDisc(IndexColDiscValue, row);
        }
        public double getDiscRateGrid(int row)
        {
            return gridItems.getDisc(IndexColDiscRate, row);
        }
        public double getExtraValueGrid(int row)
        {
            return gridItems.getExtra(IndexColExtraValue, row);
        }
        public double getExtraRateGrid(int row)
        {
            return gridItems.getExtra(IndexColExtraRate, row);
        }
        /// <summary>
        /// The text getters read the cell Value through ArbConvert.Str. Notes and expiry use fixed
        /// columns 8 and 9, the same as their setters.
        /// </summary>
        public string getNoteGrid(int row)
        {
            return ArbConvert.Str(gridItems[8, row].Value);
        }
        public string getExpiryGrid(int row)
        {
            return ArbConvert.Str(gridItems[9, row].Value);
        }
        public string getSizeGrid(int row)
        {
            return ArbConvert.Str(gridItems[IndexColSize, row].Value);
        }
        public string getColorGrid(int row)
        {
            return ArbConvert.Str(gridItems[IndexColColor, row].Value);
        }
        public string getSupplyDateGrid(int row)
        {
            return ArbConvert.Str(gridItems[IndexColSupplyDate, row].Value);
        }
        public string getBatchNumberGrid(int row)
        {
            return ArbConvert.Str(gridItems[IndexColBatchNumber, row].Value);
        }
    }
}
