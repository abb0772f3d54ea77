/*
 * Builds the Operations menu of a bill form and handles the form's Shown event and the row events
 * of the qry component: loading a bill, validating it before save, and the database work done
 * after the transaction and after execution. The menu items for posting and for generating an
 * entry are kept in fields so that qry_OnEventGetRow can enable or disable them through
 * setPostBillEnabled and setGenerateEntryEnabled. This means createMenuOperations must run before
 * a row is loaded. The handlers share form state: the billsPatterns flags, the paymentTerms
 * object, the entry GUID held in editEntryGUID and the item grid. The row handlers report failure
 * by setting the ref flag uResult to false and returning at once.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GalleVik
{
    public partial class frmBaseBills : frmLibraryBills
    {
        /// <summary>
        /// Rebuilds the Operations menu from scratch. Some items are added only when a pattern
        /// flag, a plugin setting or a user permission allows them. Any exception is logged under
        /// its own code and is not rethrown, so items added before the failure stay in the menu.
        /// </summary>
        private void createMenuOperations()
        {
            try
            {
                // Clearing the menu first means that running this method again replaces the items
                // instead of appending duplicates.
                menuOperations.Items.Clear();

                this.menuLinkedPayments = new System.Windows.Forms.ToolStripMenuItem();
                this.menuLinkedPayments.Text = getLang("Linked payments");
                this.menuLinkedPayments.Click += new System.EventHandler(this.menuLinkedPayments_Click);
                this.menuOperations.Items.Add(this.menuLinkedPayments);

                // The Generate Entry and Post bill items are created and wired even when their
                // pattern flag keeps them out of the menu. The setters below can then toggle
                // Enabled on a real object in every case.
                this.menuGenerateEntry = new System.Windows.Forms.ToolStripMenuItem();
                this.menuGenerateEntry.Text = getLang("Generate Entry");
                this.menuGenerateEntry.Click += new System.EventHandler(this.menuGenerateEntry_Click);
                if (!billsPatterns.isNotGenerateEntry)
                {
                    this.menuOperations.Items.Add(this.menuGenerateEntry);

                }

                this.menuPostBill = new System.Windows.Forms.ToolStripMenuItem();
                this.menuPostBill.Text = getLang("Post bill");
                this.menuPostBill.Click += new System.EventHandler(this.menuPostBill_Click);
                if (!billsPatterns.isNotPostWarehouses)
                {
                    this.menuOperations.Items.Add(this.menuPostBill);

                }

                this.menuOperations.Items.Add(new ToolStripSeparator());


                // The bill cost item needs both cost-price permissions, and it is offered only for
                // typeBill 1 or 3.
                if (ArbDBUser.isView("show_cost_prices_materials") && ArbDBUser.isView("show_cost_prices_bill") && (billsPatterns.typeBill == 1 || billsPatterns.typeBill == 3))
                {
                    ToolStripMenuItem mnu = new ToolStripMenuItem();
                    mnu.Text = getLang("The cost of the bill");
                    mnu.Click += new System.EventHandler(this.menuCostBill_Click);
                    this.menuOperations.Items.Add(mnu);
                }

                if (ArbPluginSetting.isPartSerialNumber)
                {
                    ToolStripMenuItem mnu = new ToolStripMenuItem();
                    mnu.Text = getLang("Serial Number");
                    mnu.Click += new System.EventHandler(this.menuSerial_Click);
                    this.menuOperations.Items.Add(mnu);
                }

                if (billsPatterns.isPaymentTerms)
                {
                    ToolStripMenuItem mnu = new ToolStripMenuItem();
                    mnu.Text = getLang("Payment Terms");
                    mnu.Click += new System.EventHandler(this.menuPayment_Click);
                    this.menuOperations.Items.Add(mnu);
                }

                if (billsPatterns.isShowTransferBill)
                {
                    ToolStripMenuItem mnu = new ToolStripMenuItem();
                    mnu.Text = getLang("Transfer an invoice");
                    mnu.Click += new System.EventHandler(this.menuTransferBill_Click);
                    this.menuOperations.Items.Add(mnu);
                }

                // A second separator divides the bill-specific items above from the
                // permission-based tools below.
                this.menuOperations.Items.Add(new ToolStripSeparator());

                if (ArbDBUser.isView("record_usage_status"))
                {
                    ToolStripMenuItem mnu = new ToolStripMenuItem();
                    mnu.Text = getLang("Record usage status");
                    mnu.Click += new System.EventHandler(this.menuUsageStatus_Click);
                    this.menuOperations.Items.Add(mnu);
                }

                if (ArbDBUser.isView("record_usage_status"))
                {
                    ToolStripMenuItem mnu = new ToolStripMenuItem();
                    mnu.Text = getLang("Export");
                    mnu.Click += new System.EventHandler(this.menuBillExport_Click);
                    this.menuOperations.Items.Add(mnu);
                }

                if (ArbDBUser.isView("record_usage_status"))
                {
                    ToolStripMenuItem mnu = new ToolStripMenuItem();
                    mnu.Text = getLang("Import");
                    mnu.Click += new System.EventHandler(this.menuBillImport_Click);
                    this.menuOperations.Items.Add(mnu);
                }

                if (ArbDBUser.isView("barcode_printer"))
                {
                    ToolStripMenuItem mnu = new ToolStripMenuItem();
                    mnu.Text = getLang("Printing stickers");
                    mnu.Click += new System.EventHandler(this.menuPrintingStickers_Click);
                    this.menuOperations.Items.Add(mnu);
                }

                // The photo gallery item is the only item added with no condition.
                ToolStripMenuItem mnuGallery = new ToolStripMenuItem();
                mnuGallery.Text = getLang("Photo Gallery");
                mnuGallery.Click += new System.EventHandler(this.menuGallery_Click);
                this.menuOperations.Items.Add(mnuGallery);

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik691", ex);
            }
        }

        /// <summary>
        /// Does nothing unless the application reports an open database. Errors are logged, not
        /// shown to the user.
        /// </summary>
        private void FormGroups_Shown(Object sender, System.EventArgs e)
        {
            if (ArbGlobal.stateApp.isOpenDB)
            {
                try
                {

                    // With automatic entries on, both default account GUIDs from the pattern must
                    // differ from the all-zero GUID. If either one equals it, the user is warned
                    // and the form is closed.
                    if (billsPatterns.isAutoEntry)
                    {
                        if (billsPatterns.defBillAccGUID.Equals("00000000-0000-0000-0000-000000000000") || billsPatterns.defCashAccGUID.Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            showWarning("Please check the settings");
                            this.Close();
                        }
                    }

                    editCustomers.FocusThread();

                    // A GuidValue set before the form is shown selects the row to load. It is
                    // reset after the load, so running this handler again does not reload the same
                    // row.
                    if (GuidValue != "00000000-0000-0000-0000-000000000000")
                    {
                        qry.getRowAuto(GuidValue);
                        GuidValue = "00000000-0000-0000-0000-000000000000";
                    }

                    // Runs after any row load, so it sees the form in its loaded state.
                    importBillTransfer();

                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("GalleVik692", ex);
                }
            }
        }

        /// <summary>
        /// Refreshes totals and details for the loaded row, then sets up payment terms and the two
        /// menu items that depend on the row's state.
        /// </summary>
        private void qry_OnEventGetRow(object sender, System.EventArgs e, QuasaLin.QryRow qryRow)
        {

            getInfoTotal(qryRow.GUID);
            reloadDetail(qryRow.GUID);

            // For a row whose GUID is not the all-zero GUID, the stored terms are read from the
            // database. Otherwise the terms type and days come from the pattern defaults.
            if (billsPatterns.isPaymentTerms)
            {
                bool b = true;
                if (!qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    paymentTerms = ArbFormPaymentTerms.reloadPaymentTerms(con, qryRow.GUID);
                    b = false;
                }
                if (b)
                {
                    paymentTerms.type = billsPatterns.paymentTermsType;
                    paymentTerms.days = billsPatterns.paymentTermsDays;
                }
                reloadPaymentTerms();
            }

            // Post bill stays enabled only while the posted box is unchecked and the pattern
            // allows posting to warehouses.
            setPostBillEnabled(!checkIsPosted.isChecked() && !billsPatterns.isNotPostWarehouses);
            // Generate Entry is enabled only when the row GUID is not the all-zero GUID and the
            // entry GUID is the all-zero GUID. A row that already carries an entry GUID therefore
            // gets it disabled.
            setGenerateEntryEnabled(!qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000") && editEntryGUID.getStr().Equals("00000000-0000-0000-0000-000000000000"));

        }


        /// <summary>
        /// When called from a thread other than the UI thread, it calls itself again through Invoke
        /// and returns, so Enabled is only ever set on the UI thread. It depends on
        /// createMenuOperations having created menuPostBill.
        /// </summary>
        public void setPostBillEnabled(bool value)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool>(setPostBillEnabled), new object[] { value });
                return;
            }
            this.menuPostBill.Enabled = value;
        }

        /// <summary>
        /// Follows the same UI-thread pattern as setPostBillEnabled, for the Generate Entry item.
        /// </summary>
        public void setGenerateEntryEnabled(bool value)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool>(setGenerateEntryEnabled), new object[] { value });
                return;
            }
            this.menuGenerateEntry.Enabled = value;
        }


        /// <summary>
        /// Changes the date picker's title to show a due date only for terms type 4 with pay type
        /// 1. For example, with 30 terms days the title shows the picker's date plus 30 days in the
        /// picker's custom format. In every other case the title falls back to the plain date
        /// label.
        /// </summary>
        private void reloadPaymentTerms()
        {
            if (billsPatterns.isPaymentTerms)
            {
                int typePay = editPayType.getNumber();

                if (paymentTerms.type == 4 && typePay == 1)
                {
                    pickerDate.TitleLabel = getLang("Due date") + ": " + pickerDate.Value.AddDays(paymentTerms.days).ToString(pickerDate.CustomFormat);
                }
                else
                {
                    pickerDate.TitleLabel = getLang("Date");
                }

            }
        }


        /// <summary>
        /// Returns true when the terms feature is off. Otherwise each terms type limits the pay
        /// type: type 1 allows only 0, type 2 only 1, type 3 only 2, and type 5 allows 0 or 2. Type
        /// 4 and any other value allow every pay type.
        /// </summary>
        private bool checkPaymentTerms()
        {
            if (!billsPatterns.isPaymentTerms)
            {
                return true;
            }

            bool b = true;
            int typePay = editPayType.getNumber();

            if (paymentTerms.type == 1 && typePay != 0)
            {
                b = false;
            }
            if (paymentTerms.type == 2 && typePay != 1)
            {
                b = false;
            }
            if (paymentTerms.type == 3 && typePay != 2)
            {
                b = false;
            }
            if (paymentTerms.type == 5 && typePay != 0 && typePay != 2)
            {
                b = false;
            }

            // A warning is shown only for pay types 0, 1 and 2. A mismatch with pay types 3 to 5
            // returns false with no message.
            if (!b && typePay == 0)
            {
                showWarning("The invoice cannot be saved on cash, does not comply with the payment terms");
            }

            if (!b && typePay == 1)
            {
                showWarning("The invoice cannot be saved on futures, does not comply with the payment terms");
            }

            if (!b && typePay == 2)
            {
                showWarning("The invoice cannot be saved on bank, does not comply with the payment terms");
            }

            return b;
        }

        /// <summary>
        /// Runs the validation chain before fields are checked. The first failing check sets
        /// uResult to false and returns, so later checks and the trailing date syncing are skipped.
        /// If uResult is already false on entry, nothing happens.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, System.EventArgs e, QuasaLin.QryRow qryRow, ref bool uResult)
        {
            if (!uResult)
            {
                return;
            }

            // A new entry GUID is assigned before any check runs, so it stays on the form even if
            // a later check rejects the save.
            if (billsPatterns.isAutoEntry && editEntryGUID.getText().Equals("00000000-0000-0000-0000-000000000000"))
            {
                editEntryGUID.setText(QuasaLin.ArbDBGlobal.newGuid());
            }

            // A false result from reloadTotal is treated as a bill with no detail lines.
            if (!reloadTotal())
            {
                uResult = false;
                showMes("There are no details");
                return;
            }


            // A returned sale is checked against its original bill only when the pattern both
            // shows and validates the reference number.
            if (isReturnedSale() && billsPatterns.isShowNumberRegester && billsPatterns.isValidationNumberRegester)
            {
                if (!checkReturnedBill())
                {
                    uResult = false;
                    return;
                }
            }


            int typePay = editPayType.getNumber();

            // For sales bills each pay type needs its own permission: 0 cash, 1 futures, 2 bank, 3
            // credit card, 4 gift card, 5 PayPal.
            if (isBillSales() && typePay == 0 && !ArbDBUser.isView("allow_payment_cash"))
            {
                uResult = false;
                showWarning("You do not have the power to sell by Cash");
                return;
            }

            if (isBillSales() && typePay == 1 && !ArbDBUser.isView("allow_futures"))
            {
                uResult = false;
                showWarning("You do not have the power to sell by Futures");
                return;
            }

            if (isBillSales() && typePay == 2 && !ArbDBUser.isView("allow_payment_bank"))
            {
                uResult = false;
                showWarning("You do not have the power to sell by Bank");
                return;
            }

            if (isBillSales() && typePay == 3 && !ArbDBUser.isView("allow_payment_card"))
            {
                uResult = false;
                showWarning("You do not have the power to sell by Credit Card");
                return;
            }

            if (isBillSales() && typePay == 4 && !ArbDBUser.isView("allow_payment_gift"))
            {
                uResult = false;
                showWarning("You do not have the power to sell by Gift Card");
                return;
            }

            if (isBillSales() && typePay == 5 && !ArbDBUser.isView("allow_payment_paypal"))
            {
                uResult = false;
                showWarning("You do not have the power to sell by Paypal");
                return;
            }

            if (!isCheckCurrencyAccount())
            {
                uResult = false;
                return;
            }


            // Pay type 1 needs a customer. The warning names a customer for typeBill 1 or 3 and a
            // supplier for any other type.
            if (typePay == 1)
            {
                if (editCustomers.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    uResult = false;
                    if (billsPatterns.typeBill != 1 && billsPatterns.typeBill != 3)
                    {
                        showWarning("Please make sure the supplier");
                    }
                    else
                    {
                        showWarning("Please make sure the customer");
                    }
                    return;

                }
            }

            // Pay type 1 is rejected when the chosen account matches the pattern's default cash
            // account. The comparison ignores case.
            bool b1 = (editPayType.getNumber() == 1) && editAccounts.GuidValue.ToUpper().Equals(billsPatterns.defCashAccGUID.ToUpper());

            if (b1)
            {
                uResult = false;
                showWarning("Please make sure the account");
                return;
            }

            // An empty account is rejected only when the bill carries an entry GUID.
            if (editAccounts.isClear() && isEntryGenerate())
            {
                uResult = false;
                showWarning("Please make sure the account");
                return;
            }



            // When the editor field is hidden, the current user is recorded as the editor. This
            // happens only after the earlier checks pass.
            if (!billsPatterns.isShowEditor)
            {
                editEditor.GuidValue = QuasaLin.ArbDBGlobal.userGUID;
            }

            if (billsPatterns.isForceCostCenter)
            {
                if (!checkCostCenter())
                {
                    uResult = false;
                    showWarning("Please make sure the cost center");
                    return;
                }
            }

            if (!checkDetailGrid())
            {
                uResult = false;
                return;
            }

            // Skipped when the pattern allows repeated reference numbers.
            if (!billsPatterns.isAllowRepeatNumberRegester)
            {
                if (!checkRepeatNumberRegester(qryRow.GUID))
                {
                    showWarning("The reference number already exists");
                    uResult = false;
                    return;
                }
            }



            // A factor other than 1 is rejected for the default currency. For example, the default
            // currency with factor 3.75 fails.
            if (editCurrencyVal.getDouble() != 1)
            {
                if (editCurrency.getGUID().ToUpper().Equals(ArbGlobal.infoDB.CurrencyDefGUID.ToUpper()))
                {
                    showWarning("The currency conversion factor is wrong");
                    uResult = false;
                    return;
                }
            }

            // A factor of 1 on a currency other than the default is accepted only when that
            // currency's getHold2 value parses to 1.
            if (editCurrencyVal.getDouble() == 1)
            {
                if (!editCurrency.getGUID().ToUpper().Equals(ArbGlobal.infoDB.CurrencyDefGUID.ToUpper()))
                {
                    if (ArbConvert.StrToDouble(editCurrency.getHold2()) != 1)
                    {
                        showWarning("The currency conversion factor is wrong");
                        uResult = false;
                        return;
                    }
                }
            }


            if (!checkSerialNum())
            {
                uResult = false;
                return;
            }

            // Payment terms are checked only for rows whose GUID is not the all-zero GUID.
            if (!qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000") && !checkPaymentTerms())
            {
                uResult = false;
                return;
            }




            // Pay type 0 must have a zero first cash payment, and pay type 2 a zero first bank
            // payment.
            if (typePay == 0 && editFirstPaymentCash.getDouble() != 0)
            {
                showWarning("There is an error in the cash payment");
                uResult = false;
                return;
            }

            if (typePay == 2 && editFirstPaymentBank.getDouble() != 0)
            {
                showWarning("There is an error in the bank payment");
                uResult = false;
                return;
            }




            // Hidden delivery and supply dates are copied from the bill date. This runs only when
            // every check above has passed.
            if (!billsPatterns.isShowDeliveryDate)
            {
                pickerDeliveryDate.setValue(pickerDate.getValue());
            }

            if (!billsPatterns.isShowSupplyDate)
            {
                pickerSupplyDate.setValue(pickerDate.getValue());
            }



        }

        /// <summary>
        /// The serial numbers and BillItems rows for the bill are removed on every event kind. For
        /// non-delete events, qry_OnEventAfterExecute then calls saveDetail.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, System.EventArgs e, QuasaLin.QryRow qryRow, ref bool uResult)
        {
            if (!uResult)
            {
                return;
            }

            int typePay = editPayType.getNumber();

            gridItems.deleteSerialNumber(con, qryRow.GUID);

            string qry_ = "delete from BillItems where ParentGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
            con.execSQL(qry_);


            // On delete, it also removes points history, payments, the linked entry and the
            // payment terms. The entry is removed through a stored procedure using the entry GUID
            // still shown on the form.
            if (qryRow.EventQty == QuasaLin.EventQty.Delete)
            {
                qry_ = "delete from PointsHistory where OperationGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
                con.execSQL(qry_);

                qry_ = "delete from BillPayment where ParentGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
                con.execSQL(qry_);

                qry_ = "Execute proDeleteEntryBond " + ArbDBConvert.quotedGuid(editEntryGUID.getText());
                con.execSQL(qry_);

                ArbFormPaymentTerms.deletePaymentTerms(con, qryRow.GUID);

            }
            else
            {
                // On save, terms are written only for type 4. The terms days are reset to 0 unless
                // the pay type is 1, and the date is taken from the bill date.
                if (billsPatterns.isPaymentTerms && paymentTerms.type != 0)
                {
                    if (paymentTerms.type == 4)
                    {
                        paymentTerms.refGUID = qryRow.GUID;
                        paymentTerms.accountGUID = editAccounts.getGUID();
                        if (!(typePay == 1))
                        {
                            paymentTerms.days = 0;
                        }
                        paymentTerms.date = pickerDate.getValue();
                        ArbFormPaymentTerms.savePaymentTerms1(con, paymentTerms);
                    }
                }
            }


        }

        /// <summary>
        /// Returns true when no other live bill of the same pattern has the same reference number.
        /// A blank reference always passes.
        /// </summary>
        private bool checkRepeatNumberRegester(string guid)
        {
            string numberRegester = editNumberRegester.getStr();
            string custGUID = editCustomers.getGUID();

            if (numberRegester.Trim().Equals(""))
            {
                return true;
            }

            string qry = " BillsPatternsGUID = " + ArbDBConvert.quotedGuid(patternsGUID) + " and IsRecycleBin = 0 ";
            qry += " and NumberRegester = " + ArbDBConvert.quotedStr(numberRegester);

            // The customer filter is added only when a customer is set, so a bill without a
            // customer is compared against all bills of the pattern.
            if (!custGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                qry += " and CustGUID = " + ArbDBConvert.quotedGuid(custGUID);
            }

            // The current bill is excluded by GUID. Re-saving a bill with reference "A1" therefore
            // does not count the bill itself as a duplicate.
            if (!guid.Equals("00000000-0000-0000-0000-000000000000"))
            {
                qry += " and GUID <> " + ArbDBConvert.quotedGuid(guid);
            }


            return (con.getCountE("Bills", qry) == 0);
        }

        /// <summary>
        /// Passes at once when the main form reports the currency feature as inactive. Otherwise
        /// the account control checks the upper-cased currency GUID and factor.
        /// </summary>
        private bool isCheckCurrencyAccount()
        {
            if (!ArbGlobal.frmMain.isActiveCurrency())
            {
                return true;
            }

            string currencyGUID = this.editCurrency.getGUID().ToUpper();
            double currencyVal = editCurrencyVal.getDouble();

            return editAccounts.isCheckCurrencyAccount(currencyGUID, currencyVal, "invoice");
        }

        /// <summary>
        /// Walks every grid row that has a material. A negative quantity or price stops the save at
        /// once, while a zero price only warns, and only for non-input patterns with the setting
        /// on.
        /// </summary>
        private bool checkDetailGrid()
        {
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                ArbPluginClass.BillItems mat = getMatGrid(i);

                if (mat != null)
                {

                    double qty = getQtyGrid(i);
                    double price = getPriceGrid(i);


                    if (qty < 0)
                    {
                        showWarning("The invoice cannot be saved with a negative quantity");
                        return false;
                    }

                    if (price < 0)
                    {
                        showWarning("The invoice cannot be saved with a negative price");
                        return false;
                    }

                    if (price == 0 && !billsPatterns.isInput && ArbPluginSetting.isMatWorthlessWarning)
                    {
                        showWarning("There is a material without an amount");
                    }

                    // The price limits apply to non-input patterns with a non-zero quantity, which
                    // also keeps the unit price division away from zero. A limit value of -1 skips
                    // that limit.
                    if (!billsPatterns.isInput && qty != 0 && (ArbDBUser.AlertPrice != -1 || ArbDBUser.BanPrice != -1))
                    {
                        // The unit price is the row total divided by the quantity. For example, a
                        // total of 90 over quantity 3 gives 30.
                        double itemPrice = getTotalGrid(i) / qty;

                        double fact = getFactGrid(i);

                        // A factor of 0 is treated as 1, so it cannot turn the limit into zero and
                        // skip the check.
                        if (fact == 0)
                        {
                            fact = 1;
                        }

                        ArbGlobal.addMes("fact: " + fact);

                        if (ArbDBUser.AlertPrice != -1)
                        {

                            // The alert limit is a cost looked up for the row's store and cost
                            // settings and then multiplied by the factor. Falling below it asks
                            // the user, who can still choose to continue.
                            double alertPrice = ArbPluginMaterials.getCostNew(con, mat.matGUID, getColStore(i), getColCost(i), getCurrencyMainGUID(), ArbDBUser.AlertPrice, "", false, true, getCurrencyMainVal()) * fact;
                            if (alertPrice != 0)
                            {
                                ArbGlobal.addMes("AlertPrice: " + alertPrice);
                                if (itemPrice < alertPrice)
                                {
                                    if (!showQuestion(mat.matName, "Please be aware that the price is less than the allowable price"))
                                    {
                                        return false;
                                    }
                                }

                            }
                        }

                        if (ArbDBUser.BanPrice != -1)
                        {
                            // The ban limit is a hard stop. For example, a cost of 10 times factor
                            // 4 gives 40, and a unit price of 30 blocks the save. A computed limit
                            // of 0 skips the check.
                            double banPrice = ArbPluginMaterials.getCostNew(con, mat.matGUID, getColStore(i), getColCost(i), getCurrencyMainGUID(), ArbDBUser.BanPrice, "", false, true, getCurrencyMainVal()) * fact;

                            if (banPrice != 0)
                            {
                                ArbGlobal.addMes("BanPrice: " + banPrice);
                                if (itemPrice < banPrice)
                                {
                                    showWarning(mat.matName, "You do not have the power to sell at less than the cost price");
                                    return false;
                                }
                            }
                        }

                    }

                }
            }

            return true;
        }

        /// <summary>
        /// A cost center in the header satisfies the check. Otherwise every material row needs a
        /// DBRow in grid column 7 whose GuidValue is not the all-zero GUID. A null or differently
        /// typed cell fails the check.
        /// </summary>
        private bool checkCostCenter()
        {

            if (!editCostCenter.isClear())
            {
                return true;
            }

            for (int i = 0; i < gridItems.RowCount; i++)
            {
                ArbPluginClass.BillItems mat = getMatGrid(i);

                if (mat != null)
                {

                    if (gridItems[7, i].Value == null)
                    {
                        return false;
                    }

                    if (!(gridItems[7, i].Value is QuasaLin.ArbDBClass.DBRow))
                    {
                        return false;
                    }

                    QuasaLin.ArbDBClass.DBRow val = (QuasaLin.ArbDBClass.DBRow)gridItems[7, i].Value;
                    if (val.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        return false;
                    }

                }
            }

            return true;
        }

        /// <summary>
        /// An empty virtual hook. qry_OnEventAfterExecute calls it with the bill GUID after
        /// saveDetail and before SaveEntry, so a derived form can act at that point.
        /// </summary>
        public virtual void saveBefureEntry(string guid)
        {

        }

        /// <summary>
        /// True when the form's entry GUID differs from the all-zero GUID. The validation chain and
        /// qry_OnEventAfterExecute both use it.
        /// </summary>
        private bool isEntryGenerate()
        {
            return !editEntryGUID.getStr().Equals("00000000-0000-0000-0000-000000000000");
        }

        /// <summary>
        /// Does nothing for deletes. For other events it saves the details, runs the hook, and
        /// saves the entry only when an entry GUID is present.
        /// </summary>
        private void qry_OnEventAfterExecute(object sender, System.EventArgs e, QuasaLin.QryRow qryRow, ref bool uResult)
        {

            if (qryRow.EventQty != QuasaLin.EventQty.Delete)
            {
                saveDetail(qryRow.GUID);
                saveBefureEntry(qryRow.GUID);

                if (isEntryGenerate())
                {
                    SaveEntry(qryRow.GUID);
                }

                // When the setting is on, a database function checks the saved bill. A false
                // result sets uResult to false and returns before the points handling.
                if (ArbDBSetting.isCheckBeforeSavingBill1)
                {
                    if (!con.getValueBoolE("select dbo.funCheckBill(" + ArbDBConvert.quotedGuid(qryRow.GUID) + ") as Res", "Res"))
                    {
                        uResult = false;

                        showError("There is an error in the invoice sum");
                        return;
                    }
                }


                // With points enabled, a bill with no main customer has its points history
                // removed. Otherwise proAddPoints is run with the returned-sale flag and the
                // plugin's pointsTie value.
                if (billsPatterns.isUserPoint)
                {
                    if (getCustomerMainGUID().Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        string sql = "delete from PointsHistory where OperationGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
                        con.execSQL(sql);
                    }
                    else
                    {
                        string sql = "exec proAddPoints " + ArbDBConvert.quotedGuid(qryRow.GUID) + ", 1, " + ArbDBConvert.quotedBool(isReturnedSale()) + "," + ArbDBConvert.quotedDouble(ArbPluginSetting.pointsTie);
                        con.execSQL(sql);
                    }
                }
            }
        }

    }
}
