/*
 * Implements the touch POS form's save checks, table and host pickers, line notes, quantity
 * buttons, customer changes and the delivery button. Before a save, qry_OnEventBeforeCheckFields
 * runs a fixed chain of checks, and after a row loads, qry_OnEventAfterGetRow refreshes every
 * dependent display. Picking a customer sets the price field, pay type, discount, extra, payment
 * terms, balance and address, and a shipping charge on the chosen address turns the bill into type
 * 3. The table and host pickers color their buttons by querying Pos rows with StateBill below 2.
 * Most handlers catch exceptions and log them through ArbGlobal.addError under a fixed code, so a
 * failure ends only that handler.
 */
using System;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using SolveRix;

namespace BelmeTix
{
    public partial class FormTouchBase : FormPosBase
    {
        /// <summary>
        /// Compared against GUID values throughout the file to treat a customer, table, material or
        /// row as not set, and used as the material and group value of the notes shown when a
        /// material has none of its own.
        /// </summary>
        private const string DefValueGUID = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// Turns a value into a SQL string literal by doubling each single quote and wrapping the
        /// result in quotes, with null treated as empty: O'Neil becomes 'O''Neil' and null becomes
        /// ''. Every GUID placed into a WHERE clause in this file goes through it or ArbDBConvert.
        /// </summary>
        private static string sqlQuoted(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        #region     ---   qry
        /// <summary>
        /// Does nothing when uResult is already false. Each failed check sets uResult to false,
        /// shows a warning and returns, so the later checks, the delivery-date reset and
        /// reloadTotal run only when every earlier check passed. The checks run in this order:
        /// mandatory table, table already in use, customer required, hospitality permission.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (uResult)
            {
                changeStateButton();
                // When the editor field is hidden and the query is set to save the user GUID, the
                // editor is filled from the saved editor GUID so the bill still records one.
                if (!posPatterns.isShowEditor && qry.IsSaveUserGUID)
                {
                    editEditor.GuidValue = getSaveEditorGUID();
                }
                // Passes pickerDate's value and pickerDateTime's value to ArbDateTime.ReplaceTime
                // and writes the result back to pickerDateTime; this happens before any check can
                // return, so it runs even on a rejected save.
                pickerDateTime.setValue(ArbDateTime.ReplaceTime(pickerDate.getValue(), pickerDateTime.getValue()));
                // The table is required only when the pattern asks for it and the bill type is 0;
                // other bill types pass without a table.
                if (posPatterns.isMandatoryTable && editTypeBill.getNumber() == 0)
                {
                    if (editTables.isClear())
                    {
                        uResult = false;
                        showWarning("Please make sure the table");
                        return;
                    }
                }
                // isUseTable also returns true when its own query throws, so a database error here
                // blocks the save with the same warning.
                if (isUseTable())
                {
                    uResult = false;
                    showWarning("Table used can not save as");
                    return;
                }
                // Pay type 1 needs a real customer: both the constant and the pattern's default
                // customer GUID are rejected.
                if (editPayType.getNumber() == 1)
                {
                    string custGUID = editCustomers.GuidValue;
                    if (custGUID.Equals(DefValueGUID) || custGUID.Equals(posPatterns.defCustGUID))
                    {
                        uResult = false;
                        showWarning("Please make sure the customer");
                        return;
                    }
                }
                // Only a newly added row gets a daily number; getInfoBill is called with the
                // current time, and both the number field and its localized label are refreshed.
                if (qryRow.EventQty == QuasaLin.EventQty.Add)
                {
                    ArbPluginClass.InfoBillPos ib = getInfoBill(DateTime.Now, false, true);
                    editNumberDay.setText(ib.numberDay.ToString());
                    textNumberDay.setText(getLang("No.Daily") + ": " + editNumberDay.getText());
                    
                }
                int stateBill = editStateBill.getNumber();
                int typeBill = editTypeBill.getNumber();
                // Type 2 bills need the allow_type_hospitality view permission. stateBill is read
                // but not used by any check here.
                if (typeBill == 2 && !ArbDBUser.isView("allow_type_hospitality"))
                {
                    uResult = false;
                    showWarning("You do not have permission to Hospitality");
                    return;
                }
                // With isSaveDateDelivery on, the delivery date is reset to the current time on
                // every save that passes the checks above, including re-saves of an existing bill.
                if (Setting.isSaveDateDelivery)
                {
                    pickerDeliveryDate.Now();
                }
                reloadTotal();
            }
        }

        #endregion  
        #region     ---   pictureOpen
        private void pictureOpen_Click(object sender, EventArgs e)
        {
            clickOpenDrawer();
        }

        /// <summary>
        /// Any exception thrown before openDrawer is reached is logged, and in that case the drawer
        /// does not open for this click.
        /// </summary>
        protected override void clickOpenDrawer()
        {
            try
            {
                // With close-after-drawer on, the order is closed and saved before the drawer
                // opens, but only if the totals reload succeeds and the close check passes. The
                // drawer opens either way, even when the save fails.
                if (Setting.isCloseAfterDrawer && reloadTotal())
                {
                    if (setCloseState(true) && qry.Save())
                    {
                        // The row is cleared only after a successful save; a refused close or a
                        // failed save leaves the order on screen.
                        qry.clearRow();
                    }
                }
                openDrawer();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix742", ex);
            }
        }

        #endregion  
        #region     ---   pictureGift
        /// <summary>
        /// Passes a price of 0 to setGridPrice; an exception is logged and the grid is left as it
        /// was.
        /// </summary>
        private void pictureGift_Click(object sender, EventArgs e)
        {
            try
            {
                setGridPrice(0);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix880", ex);
            }
        }
        #endregion  
        #region     ---   pictureNotes        
        /// <summary>
        /// The override just forwards the row index to showNotesCancel.
        /// </summary>
        protected override void setShowNotesCancel(int row)
        {
            showNotesCancel(row);
        }

        /// <summary>
        /// Does nothing unless there is a current grid row, the selected index is not -1,
        /// getMatGrid returns an item, and the item's matGUID differs from the constant. It then
        /// opens a search box over the Notes table and, on OK, adds the chosen note with its price.
        /// </summary>
        private void pictureNotes_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridItems.CurrentRow != null)
                {
                    int row = gridItems.getRowSelect();
                    if (row != -1)
                    {
                        ArbPluginClass.BillItems bm = getMatGrid(row);
                        if (bm != null)
                        {
                            if (!bm.matGUID.Equals(DefValueGUID))
                            {
                                bool isShowMatNotes = false;
                                // Counts visible notes linked to this material directly or through
                                // the material's group. If any exist, the dialog lists just those;
                                // if not, it lists notes whose material and group both equal the
                                // constant.
                                if (conSync().getCountE("Notes", "IsView = 1 and (MaterialGUID = " + sqlQuoted(bm.matGUID) + " or GroupGUID in (select GroupGUID from Materials where GUID = " + sqlQuoted(bm.matGUID) + "))") > 0)
                                {
                                    isShowMatNotes = true;
                                }
                                ArbFormSearchBox frm = new ArbFormSearchBox();
                                frm.buttonBox.reloadProperties("penel_notes_pos_base_search");
                                frm.FieldGUID = "GUID";
                                frm.FieldNumber = "Number";
                                frm.FieldCode = "Code";
                                // Price is set as the hold field, so frm.HoldSelect returns the
                                // chosen note's price as text.
                                frm.FieldHold = "Price";
                                frm.FieldColor = "Color";
                                frm.FieldName = QuasaLin.ArbDBGlobal.getFieldName();
                                frm.TableName = "Notes";
                                frm.IsShowCode = false;
                                frm.Where = "IsView = 1";
                                if (isShowMatNotes)
                                {
                                    frm.Where += " and (MaterialGUID = " + sqlQuoted(bm.matGUID) + " or GroupGUID in (select GroupGUID from Materials where GUID = " + sqlQuoted(bm.matGUID) + "))";
                                }
                                else
                                {
                                    frm.Where += " and MaterialGUID = " + ArbDBConvert.quotedGuid(DefValueGUID) +
                                        " and GroupGUID = " + ArbDBConvert.quotedGuid(DefValueGUID);
                                }

                                // Rows and columns both take notesCountWin, which gives a square
                                // grid; restartSettingRowCol must follow so the new counts are
                                // applied.
                                frm.buttonBox.ColCount = Setting.notesCountWin;
                                frm.buttonBox.RowCount = Setting.notesCountWin;

                                frm.buttonBox.restartSettingRowCol();
                                frm.buttonBox.IsStyleColor = false;
                                frm.buttonBox.MaxButton = 1000;
                                frm.SetLang(Lang);
                                frm.con = conSync();
                                frm.ReloadGridCalls();
                                if (frm.ShowDialog(this) == DialogResult.OK)
                                {
                                    // The note price is divided by the main currency value: a
                                    // HoldSelect of "10" with a currency value of 2 passes 5 to
                                    // setGridNotes.
                                    setGridNotes(frm.NameSelect, ArbConvert.StrToDouble(frm.HoldSelect) / getCurrencyMainVal());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix699", ex);
            }

        }
        #endregion  
        #region     ---   editTables    
        /// <summary>
        /// Colors the table buttons by their open bills. Non-null buttons are collected into a
        /// quoted GUID list, Pos is queried for rows with StateBill below 2, and each row colors
        /// the button whose GUID matches, compared without case. Buttons with no open bill keep
        /// their default color, and when a table has several open bills, the last row read sets the
        /// color.
        /// </summary>
        private void editTables_OnSelectedIndexColor(object sender, EventArgs e, QuasaLin.ArbDbCursor c1, ref QuasaLin.MiderexDBButton[] buttonInfo)
        {
            try
            {
                string where = "";
                // Skips null slots; two buttons with GUIDs A and B give the list 'A','B'.
                for (int i = 0; i < buttonInfo.Length; i++)
                {
                    if (buttonInfo[i] != null)
                    {
                        if (!where.Equals(""))
                        {
                            where += ",";
                        }
                        where += sqlQuoted(buttonInfo[i].GuidValue);
                    }
                }
                string query = "select StateBill, TypeBill, TableGUID, Printer from Pos where TableGUID in (" + where + ") and StateBill < 2";
                QuasaLin.ArbDbCursor c = con.rawQuery(query);
                c.moveToFirst();
                while (!c.isAfterLast())
                {
                    int state = c.getInt("StateBill");
                    string guidTo = c.getGuid("TableGUID");
                    int typeBill = c.getInt("TypeBill");
                    int Printer = c.getInt("Printer");
                    for (int i = 0; i < buttonInfo.Length; i++)
                    {
                        if (buttonInfo[i] != null)
                        {
                            if (buttonInfo[i].GuidValue.ToLower().Equals(guidTo.ToLower()))
                            {
                                // For state 0, type 3 bills take one color, printed bills (Printer
                                // above 0) a second and the rest a third; state 1 has its own
                                // color. Since the query keeps only StateBill below 2, the final
                                // branch applies only to negative states.
                                if (state == 0)
                                {
                                    if (typeBill == 3)
                                    {
                                        buttonInfo[i].setColorAll(ArbConvert.HexToColor("cba675"));
                                    }
                                    else
                                        if (Printer > 0)
                                    {
                                        buttonInfo[i].setColorAll(ArbConvert.HexToColor("f39200"));
                                    }
                                    else
                                    {
                                        buttonInfo[i].setColorAll(ArbConvert.HexToColor("ed677a"));
                                    }
                                }
                                else
                                    if (state == 1)
                                {
                                    buttonInfo[i].setColorAll(ArbConvert.HexToColor("b7d167"));
                                }
                                else
                                {
                                    buttonInfo[i].setColorAll(ArbConvert.HexToColor("FFFFFF"));
                                }
                            }
                        }
                    }
                    c.moveToNext();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix669", ex);
            }
        }

        /// <summary>
        /// Ignored while qry is loading a row (IsRunGetRow), so opening a saved bill does not run
        /// changeTable again.
        /// </summary>
        private void editTables_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            if (!qry.IsRunGetRow)
            {
                try
                {
                    // The table's Hold value is parsed as a bool and passed to changeTable along
                    // with the table GUID.
                    changeTable(rowDB.GuidValue, ArbConvert.strToBool(rowDB.Hold));
                    // With isShowWaiterAuto on and no host chosen yet, the host picker opens
                    // limited to hosts that are not delivery hosts.
                    if (Setting.isShowWaiterAuto && editHosts.isClear())
                    {
                        showHostsDelivery(" and IsDelivery = " + ArbDBConvert.quotedBool(false));
                    }
                    setFocusBarcode();
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix669", ex);
                }
            }
        }
        /// <summary>
        /// Returns true only when the table-used pattern is on, the bill state is not 2, a table
        /// other than the constant is chosen, and some Pos row with that table and StateBill below
        /// 2 exists. When the current row has a GUID, that row is excluded so a bill does not block
        /// itself. An exception returns true.
        /// </summary>
        public bool isUseTable()
        {
            try
            {
                if (posPatterns.isTableUsed)
                {
                    int state = editStateBill.getNumber();
                    if (state == 2)
                    {
                        return false;
                    }
                    string tableGUID = editTables.GuidValue;
                    if (tableGUID != DefValueGUID)
                    {
                        string guid = qry.GuidValue;
                        string where = " TableGUID = " + sqlQuoted(tableGUID) + " and StateBill < 2";
                        if (guid != DefValueGUID)
                        {
                            where += " and GUID <> " + sqlQuoted(guid) + " ";
                        }
                        // The default of -1 comes back when no row matches, which means no other
                        // open bill holds the table.
                        state = con.getValueInt("Pos", "StateBill", where, -1);
                        if (state != -1)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix185", ex);
                return true;
            }
        }
        #endregion  
        #region     ---   pictureAdd
        /// <summary>
        /// Works out the step used by the plus and minus buttons. The selected item's incQty is
        /// used if it is nonzero, otherwise Setting.numberAddQty if that is nonzero, otherwise 1.
        /// Example: incQty 0 and numberAddQty 0.5 give 0.5, and minus then adds -0.5. It returns 1
        /// when there is no current row, when the selection is -1, or on an exception.
        /// </summary>
        private double getNumberAddQty()
        {
            try
            {
                if (gridItems.CurrentRow != null)
                {
                    int row = gridItems.getRowSelect();
                    if (row != -1)
                    {
                        ArbPluginClass.BillItems bm = getMatGrid(row);
                        if (bm != null)
                        {
                            if (bm.incQty != 0)
                            {
                                return bm.incQty;
                            }
                        }
                        // Reached even when getMatGrid returns null, so the setting still applies
                        // to a row with no item.
                        if (Setting.numberAddQty != 0)
                        {
                            return Setting.numberAddQty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix185", ex);
            }
            return 1;
        }

        private void pictureDelete_Click(object sender, EventArgs e)
        {
            deleteRowGrid();
        }

        /// <summary>
        /// Offers are recalculated for all materials after each quantity change so discounts follow
        /// the new quantity.
        /// </summary>
        private void pictureAdd_Click(object sender, EventArgs e)
        {
            addGridQty(getNumberAddQty());
            setOffersMaterialsAll();
        }

        private void pictureMinus_Click(object sender, EventArgs e)
        {
            // Uses the same step as plus, negated.
            addGridQty(getNumberAddQty() * -1);
            setOffersMaterialsAll();
        }

        #endregion  
        #region     ---   pictureCancel
        /// <summary>
        /// Toggles delete-order mode; setStateDeleteOrder updates the flag and the icon together.
        /// </summary>
        private void pictureCancel_Click(object sender, EventArgs e)
        {
            setStateDeleteOrder(!isDeleteOrder());
        }

        /// <summary>
        /// Stores the flag in isDeleteOrderMat, then picks the icon from isDeleteOrder() rather
        /// than from the parameter, so the icon shows whatever isDeleteOrder reports after the
        /// assignment.
        /// </summary>
        private void setStateDeleteOrder(bool isDeleteOrder1)
        {
            try
            {
                isDeleteOrderMat = isDeleteOrder1;
                if (isDeleteOrder())
                {
                    imagePosDelete.Image = Properties.Resources.arb_db_pos_delete_default;
                }
                else
                {
                    imagePosDelete.Image = Properties.Resources.arb_db_pos_delete_disabled;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix874", ex);
            }
        }
        #endregion  
        #region     ---   editCustomers
        /// <summary>
        /// Does nothing when the value is unchanged, which keeps repeated customer selections from
        /// reloading. Otherwise it stores the new value and calls changeType(false). Material
        /// buttons for the current group are reloaded with code 3 only when no row is loading and
        /// changeType returned false.
        /// </summary>
        protected override void setPriceFieldCust(string value)
        {
            if (!priceFieldCust.Equals(value))
            {
                try
                {
                    priceFieldCust = value;
                    bool isType = changeType(false);
                    if (!qry.IsRunGetRow && !isType)
                    {
                        reloadMaterials(buttonGroups.GuidValue, 3);
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix819", ex);
                }
            }
        }

        /// <summary>
        /// Uses two separate try blocks, so a failure while setting the price field is logged and
        /// the remaining customer updates still run.
        /// </summary>
        private void editCustomers_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            try
            {
                // The customer's Hold value is parsed as an int; a positive value selects a price
                // field through ArbPluginGlobal.getPriceField, and zero or less clears it to the
                // empty string.
                int cptGUID = ArbConvert.StrToInt(editCustomers.getHold());
                if (cptGUID > 0)
                {
                    setPriceFieldCust(ArbPluginGlobal.getPriceField(cptGUID));
                }
                else
                {
                    setPriceFieldCust("");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix820", ex);
            }

            try
            {
                if (!qry.IsRunGetRow)
                {
                    // A customer other than the pattern's default switches the pay type to the
                    // pattern's default pay type for customers.
                    if (!posPatterns.defCustGUID.Equals(rowDB.GuidValue))
                    {
                        editPayType.setNumber(posPatterns.defPayCust);
                    }
                    // The customer's first hold number is applied as an automatic discount when
                    // nonzero. The second is applied as an extra only on type 3 bills.
                    double disc = rowDB.HoldDouble;
                    if (disc != 0)
                    {
                        setAutoDiscDef(disc, true);
                    }
                    double extra = rowDB.HoldDouble2;
                    if (extra != 0)
                    {
                        if (editTypeBill.getNumber() == 3)
                        {
                            setAutoExtraDef(extra);
                        }
                    }
                    // Payment terms get the customer's Hold4 when isValueGUID accepts it,
                    // otherwise a GUID string equal to DefValueGUID.
                    string currGUID = "00000000-0000-0000-0000-000000000000";
                    if (ArbDBGlobal.isValueGUID(editCustomers.getHold4()))
                    {
                        currGUID = editCustomers.getHold4();
                    }
                    changePaymentTerms(currGUID);
                    getBalance();
                    // Passing true lets changeAddressCustomer skip the address dialog for the
                    // default customer or when the setting is off.
                    changeAddressCustomer(rowDB.GuidValue, true);
                    if (!qry.IsRunGetRow)
                    {
                        setFocusBarcode();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix821", ex);
            }
        }


        /// <summary>
        /// Address ID 1 shows Hold3 and any other ID shows Hold2. This matches
        /// changeAddressCustomer, where Hold3 is passed as Address2 and ID 1 selects Addy2GUID.
        /// </summary>
        public override void setAddressCustomerText()
        {
            try
            {
                if (editAddressID.getInt() == 1)
                {
                    labelAddress.setText(editCustomers.getHold3());
                }
                else
                {
                    labelAddress.setText(editCustomers.getHold2());
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix822", ex);
            }
        }
        /// <summary>
        /// Refreshes the address label first. With isCheck, it returns before both the dialog and
        /// the shipping lookup when isShowAddressCust is off or the customer is the constant or the
        /// default customer. Because those returns come before the try, the finally block does not
        /// run for them.
        /// </summary>
        private void changeAddressCustomer(string custGUID, bool isCheck)
        {
            setAddressCustomerText();
            int addressID = 0;
            if (isCheck)
            {
                if (!Setting.isShowAddressCust)
                {
                    return;
                }
                if (custGUID.Equals(DefValueGUID))
                {
                    return;
                }
                if (custGUID.Equals(posPatterns.defCustGUID))
                {
                    return;
                }
            }
            try
            {
                string te1 = editCustomers.getHold2();
                string te2 = editCustomers.getHold3();
                // The dialog opens only when both addresses are non-empty and differ. If it is
                // skipped or cancelled, addressID stays 0 and the first address is used.
                if (!te1.Equals(te2) && !te1.Equals("") && !te2.Equals(""))
                {
                    FormAddressCust frm = new FormAddressCust();
                    frm.SetLang(ArbGlobal.lang);
                    frm.Address1 = te1;
                    frm.Address2 = te2;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        addressID = frm.resAddressID;
                        editAddressID.setText(addressID.ToString());
                        labelAddress.setText(frm.resAddressName);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix823", ex);
            }
            finally
            {
                // Placed in finally so the shipping lookup still runs when the address dialog
                // throws.
                try
                {
                    string custField;
                    if (addressID == 1)
                    {
                        custField = "Addy2GUID";
                    }
                    else
                    {
                        custField = "AddyGUID";
                    }
                    // Picks the customer's Addy2GUID column for address 1 and AddyGUID otherwise,
                    // then reads that address's Shipping value with a default of 0.
                    string where = "GUID in (select " + custField + " from Customers where GUID = " + sqlQuoted(custGUID) + ")";
                    double amount = conSync().getValueDoubleE("Addy", "Shipping", where, 0);
                    // A positive charge makes the bill type 3 and writes the formatted amount into
                    // the table extra field or the bottom extra field, depending on
                    // isShowExtraTable. Example: a Shipping of 5 gives type 3 with 5 as the extra;
                    // a value of 0 or a missing row changes nothing.
                    if (amount > 0)
                    {
                        editTypeBill.setNumber(3);
                        if (posPatterns.isShowExtraTable)
                        {
                            editBottomExtraTable.setText(priceFormat(amount));
                        }
                        else
                        {
                            editBottomExtra.setText(priceFormat(amount));
                        }
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix823", ex);
                }
            }
        }



        /// <summary>
        /// Runs only when the pattern shows customer info. The default customer clears the label;
        /// any other customer gets the balance text from funGetCustomerInfo, or the localized word
        /// "Customer" when that text is empty.
        /// </summary>
        private void getBalance()
        {
            if (posPatterns.isShowCustInfo)
            {
                try
                {
                    if (editCustomers.GuidValue.Equals(posPatterns.defCustGUID))
                    {
                        labelBalance.setText("");
                    }
                    else
                    {
                        string str = ArbPluginCustomers.funGetCustomerInfo(this, con, editCustomers.GuidValue, DefValueGUID, DefValueGUID, DefValueGUID, true, false).BalanceText;
                        if (str.Equals(""))
                        {
                            str = getLang("Customer");
                        }
                        labelBalance.setText(str);
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix824", ex);
                }
            }
        }
        #endregion  
        #region     ---   qry
        /// <summary>
        /// After a row loads, this refreshes the balance, buttons, bill type, date title, address
        /// label, open table materials, totals and total titles. setFocusBarcode sits outside the
        /// try, so focus returns to the barcode even after an error.
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            try
            {
                getBalance();
                changeStateButton();
                changeType(true);
                pickerDate.TitleLabel = getLang("Date") + ": " + ArbFormat.timeF(pickerDateTime.getValue());
                setAddressCustomerText();
                setOpenTableMaterials(qryRow.GUID);
                reloadTotal();
                reloadTotalTitle();
                // The first load after start skips the material reload and clears isRunStartQry;
                // every later load reloads with code 4.
                if (!isRunStartQry)
                {
                    reloadMaterials(buttonGroups.GuidValue, 4);
                }
                else
                {
                    isRunStartQry = false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix825", ex);
            }
            setFocusBarcode();
        }
        #endregion  
        #region     ---   pictureDelivery
        /// <summary>
        /// Nothing happens unless reloadTotal succeeds. The steps then run in order: an optional
        /// address window, an optional extra calculator, picking a delivery host, closing the bill,
        /// and finally setting type 3, saving and printing. Cancelling any dialog or failing the
        /// close returns before the bill type or printer counter change.
        /// </summary>
        private void pictureDelivery_Click(object sender, EventArgs e)
        {
            try
            {
                bool isPrintPreview = false;
                if (reloadTotal())
                {


                    if (Setting.isDeliveryInfoWindows)
                    {
                        // Only the default customer gets the address window. Name and phone are
                        // copied back, and the address goes into the notes field only when it is
                        // non-empty; cancelling aborts the delivery.
                        if (editCustomers.GuidValue.Equals(posPatterns.defCustGUID))
                        {
                            FormAddressPrint frm = new FormAddressPrint();
                            frm.custName = editCustName.getText();
                            frm.custPhone = editCustPhone.getText();
                            frm.custAddress = editNotes.getText();
                            if (frm.ShowDialogLang(this) != DialogResult.OK)
                            {
                                return;
                            }
                            editCustName.setText(frm.custName);
                            editCustPhone.setText(frm.custPhone);
                            if (frm.custAddress != "")
                            {
                                editNotes.setText(frm.custAddress);
                            }
                        }
                    }

                    if (Setting.isShowCalculatorAfterDelivery)
                    {
                        if (posPatterns.isShowExtra)
                        {
                            // The calculator opens only when the extra is still zero, and
                            // cancelling it aborts the delivery.
                            if (editBottomExtra.getDouble() == 0)
                            {
                                if (!editBottomExtra.showCalculator())
                                {
                                    return;
                                }
                            }
                        }
                    }
                    if (Setting.isShowDeliveryAuto && editHosts.isClear())
                    {
                        // If exactly one delivery host exists, it is assigned directly. With none
                        // or several, the picker opens, limited to delivery hosts, if the host is
                        // still clear.
                        int count = conSync().getCountE("Hosts", "IsDelivery = " + ArbDBConvert.quotedBool(true));
                        if (count == 1)
                        {
                            editHosts.GuidValue = conSync().getValueGuid("Hosts", "GUID", "IsDelivery = " + ArbDBConvert.quotedBool(true));
                        }
                        if (editHosts.isClear())
                        {
                            showHostsDelivery(" and IsDelivery = " + ArbDBConvert.quotedBool(true));
                        }
                    }
                    // The bill is closed when isCloseAfterDeliver is on or the main form is not in
                    // modified-bill mode; a refused close stops before the bill type is changed.
                    if (Setting.isCloseAfterDeliver || !ArbGlobal.frmMain.isActiveModifiedBill())
                    {
                        if (!setCloseState(true))
                        {
                            return;
                        }
                    }


                    editTypeBill.setNumber(3);
                    int res = 3;
                    // The printer counter goes up before the save so the saved row carries it, and
                    // comes back down if the save fails. The type 3 setting stays even when the
                    // save fails.
                    editPrinter.IncInteger();
                    if (qry.Save())
                    {   
                        string guid = qry.GuidValue;
                        // The local isPrintPreview is always false here. The count argument comes
                        // from ArbPluginSetting.countDeliveryPrint, which the print-once, twice
                        // and three-times menu items set.
                        printPOS(guid, false, QuasaLin.ArbDBSetting.isPrintPreview, false, false, false, ArbPluginSetting.countDeliveryPrint, isSalesPrint(), false, QuasaLin.ArbDBSetting.isDefPrintA4Pos, res, isThreadPrint(), "", false, "", false, isPrintPreview, "", new QuasaLin.ArbDBClass.TPrintTemplates[1]);
                        // Order tickets print only when the pattern enables automatic order
                        // printing, and only after a successful save.
                        if (posPatterns.isPrintOrdersAuto)
                        {
                            printOrderNew(guid, false, QuasaLin.ArbDBSetting.isPrintPreview, false, 1, QuasaLin.ArbDBSetting.isDefPrintA4Pos, isThreadPrint());
                        }
                        qry.clearRow();
                    }
                    else
                    {
                        editPrinter.DecInteger();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix748", ex);
            }
        }

        /// <summary>
        /// whereAdd is appended straight after "IsView = 1", so callers pass text beginning with "
        /// and ". A new search box is built on every call, and the coloring handler is attached
        /// only to that instance. On OK, the chosen GUID becomes the host.
        /// </summary>
        private void showHostsDelivery(string whereAdd)
        {
            ArbFormSearchBox frm = new ArbFormSearchBox();
            frm.buttonBox.reloadProperties("penel_hosts_pos_base_search");
            frm.FieldGUID = "GUID";
            frm.FieldNumber = "Number";
            frm.FieldCode = "Code";
            frm.FieldName = QuasaLin.ArbDBGlobal.getFieldName();
            frm.TableName = "Hosts";
            frm.IsShowCode = false;
            frm.Where = "IsView = 1" + whereAdd;
            frm.buttonBox.ColCount = Setting.notesCountWin;
            frm.buttonBox.RowCount = Setting.notesCountWin;

            frm.buttonBox.restartSettingRowCol();
            frm.buttonBox.IsStyleColor = false;
            frm.buttonBox.MaxButton = 1000;
            frm.SetLang(Lang);
            frm.con = conSync();
            frm.buttonBox.OnSelectedIndexColorGroup += new ArbDBClass.EventSelectedIndexColorGroup(witerDelivery_OnSelectedIndexColor);
            frm.ReloadGridCalls();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                editHosts.GuidValue = frm.GuidSelect;
            }
        }
        /// <summary>
        /// Works like the table coloring but matches on HostGUID. For each open bill it also
        /// appends that bill's time, net total and notes as new lines of the button text, so a host
        /// with several open bills shows each one and takes its color from the last row read.
        /// </summary>
        private void witerDelivery_OnSelectedIndexColor(object sender, EventArgs e, QuasaLin.ArbDbCursor c1, ref QuasaLin.MiderexDBButton[] buttonInfo)
        {
            try
            {
                string where = "";
                for (int i = 0; i < buttonInfo.Length; i++)
                {
                    if (buttonInfo[i] != null)
                    {
                        if (!where.Equals(""))
                        {
                            where += ",";
                        }
                        where += sqlQuoted(buttonInfo[i].GuidValue);
                    }
                }
                string query = "select StateBill, TypeBill, HostGUID, Printer, TotalNet, Date, DateTime, Notes from Pos where HostGUID in (" + where + ") and StateBill < 2";
                QuasaLin.ArbDbCursor c = con.rawQuery(query);
                c.moveToFirst();
                while (!c.isAfterLast())
                {
                    int state = c.getInt("StateBill");
                    string guidTo = c.getGuid("HostGUID");
                    int typeBill = c.getInt("TypeBill");
                    int Printer = c.getInt("Printer");
                    for (int i = 0; i < buttonInfo.Length; i++)
                    {
                        if (buttonInfo[i] != null)
                        {
                            if (buttonInfo[i].GuidValue.ToLower().Equals(guidTo.ToLower()))
                            {
                                buttonInfo[i].Text = buttonInfo[i].Text + "\n" + c.getTime("DateTime", false);
                                buttonInfo[i].Text = buttonInfo[i].Text + "\n" + c.getPrice("TotalNet");
                                buttonInfo[i].Text = buttonInfo[i].Text + "\n" + c.getStr("Notes");
                                // Compared with the table picker, the color for type 3 and the
                                // color for unprinted bills are swapped; printed bills and state 1
                                // use the same colors in both.
                                if (state == 0)
                                {
                                    if (typeBill == 3)
                                    {
                                        buttonInfo[i].setColorAll(ArbConvert.HexToColor("ed677a"));
                                    }
                                    else if (Printer > 0)
                                    {
                                        buttonInfo[i].setColorAll(ArbConvert.HexToColor("f39200"));
                                    }
                                    else
                                    {
                                        buttonInfo[i].setColorAll(ArbConvert.HexToColor("cba675"));
                                    }
                                }
                                else if (state == 1)
                                {
                                    buttonInfo[i].setColorAll(ArbConvert.HexToColor("b7d167"));
                                }
                                else
                                {
                                    buttonInfo[i].setColorAll(ArbConvert.HexToColor("FFFFFF"));
                                }
                            }
                        }
                    }
                    c.moveToNext();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix669", ex);
            }
        }
        #endregion  
        #region     ---   pictureMergeTable
        /// <summary>
        /// Refused while the current bill has unsaved changes (IsChangeCard). Without isShowTable
        /// it opens the table map. Otherwise it opens the materials transfer form with this form as
        /// its source and reports success when that form returns OK.
        /// </summary>
        private void pictureMergeTable_Click(object sender, EventArgs e)
        {
            try
            {
                if (qry.IsChangeCard)
                {
                    showWarning("The invoice must be saved");
                    return;
                }
                if (!posPatterns.isShowTable)
                {
                    FormTableMap frm = new FormTableMap();
                    frm.ShowDialogLang(this);
                }
                else
                {
                    FormTransferMaterials frm = new FormTransferMaterials();
                    frm.con = con;

                    frm.from = this;

                    frm.setLang();
                    frm.reloadGrid();
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        showInfo("Save successfully");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix881", ex);
            }
        }
        #endregion  
        /// <summary>
        /// Sets ArbPluginSetting's delivery print count to 1; the twice and three-times handlers
        /// below set it to 2 and 3, and pictureDelivery_Click passes countDeliveryPrint to
        /// printPOS.
        /// </summary>
        private void menuPrintOnce_Click(object sender, EventArgs e)
        {
            ArbPluginSetting.setCountDeliveryPrint(1);
        }

        private void menuPrintTwice_Click(object sender, EventArgs e)
        {
            ArbPluginSetting.setCountDeliveryPrint(2);
        }

        private void menuPrintThree_Click(object sender, EventArgs e)
        {
            ArbPluginSetting.setCountDeliveryPrint(3);
        }
    }
}
