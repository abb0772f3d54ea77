/*
 * Handles the price, currency, unit and item-code parts of the materials card form. The 40 price
 * boxes are reached by index through getFieldMatPrice: eight price kinds repeated for five units,
 * with the last-price kind at indices 6, 14, 22, 30 and 38. changePrice, the save check and the
 * row loader all split the boxes on that pattern, so the price rate and the last-price rate are
 * applied to separate sets. Several handlers do nothing while qry.IsRunGetRow is set, so loading a
 * row does not rewrite its stored rates, factors or code. Pressing Enter in a first-unit price box
 * fills the other four units from their factors.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DorleVel;
using SolveRix;
using QuasaLin;

namespace EvdeLio
{
    public partial class frmCardMaterials : ArbPluginFormCard
    {
        /// <summary>
        /// Proposes an item code when the group changes, but only if the code box is empty or the
        /// row is new and still holds its blank-card or last proposed code, so a typed code is
        /// kept. The form must not be loading a row, and a zero group GUID is ignored.
        /// </summary>
        private string codeProposed = "";
        /// <summary>
        /// Called with the GUID of the newly chosen group. The proposal it makes is kept in
        /// codeProposed. codeProposed starts as "", so an empty code box is matched by both arms of
        /// the test below.
        /// </summary>
        public void changedParent(string uGuid)
        {
            try
            {
                if (!qry.IsRunGetRow)
                {
                    if (uGuid != "00000000-0000-0000-0000-000000000000")
                    {
                        if (editCode.getText().Equals("") || (qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000") && editCode.getText().Equals(codeProposed)))
                        {
                            // First candidate: the code ArbDBGlobal.getCode builds for this table,
                            // limited to rows of the chosen group. It is used directly unless it
                            // is empty, equals "1", or is already taken by a material.
                            string code = ArbDBGlobal.getCode(con, qry.TableName, "Code", "GroupGUID = " + ArbDBConvert.quotedGuid(uGuid), false);
                            if (code == "" || code == "1" || con.getCountE("Materials", "Code = " + ArbDBConvert.quotedStr(code)) > 0)
                            {
                                // Fallback: start from the group's own Code and append a numeric
                                // suffix padded with zeros to ArbDBSetting.countAdditionalCode
                                // digits. For example, group code "A" with 3 digits gives "A001",
                                // then "A002".
                                string sql = "select Code from Groups where GUID = " + ArbDBConvert.quotedGuid(uGuid);
                                code = con.getValueStr(sql, "Code");
                                // Only suffixes 1 and 2 are tried. The first one not used by any
                                // material is put in the box; if both are taken, the box keeps its
                                // text.
                                for (int i = 1; i < 3; i++)
                                {
                                    string code2 = i.ToString();
                                    while (code2.Length < ArbDBSetting.countAdditionalCode) code2 = "0" + code2;
                                    if (con.getCountE("Materials", "Code = " + ArbDBConvert.quotedStr(code + code2)) == 0)
                                    {
                                        editCode.setText(code + code2);
                                        break;
                                    }
                                }
                                // If the group already has materials, its highest Number is looked
                                // up. That material's code is advanced with getCodeNext, and the
                                // result replaces the suffix proposal when no material uses it.
                                int uNumber = con.getValueMaxE("Materials", "Number", "GroupGUID = " + ArbDBConvert.quotedGuid(uGuid));
                                if (uNumber != 0)
                                {
                                    code = con.getValueStr("Materials", "Code", "Number = " + uNumber, "");
                                    code = ArbDBGlobal.getCodeNext(code);
                                    if (con.getCountE("Materials", "Code = " + ArbDBConvert.quotedStr(code)) == 0)
                                    {
                                        editCode.setText(code);
                                    }
                                }
                            }
                            else
                            {
                                editCode.setText(code);
                            }
                            // Recorded after every proposal, so a later group change can tell an
                            // untouched proposal from a code the user typed.
                            codeProposed = editCode.getText();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged under this tag and the code box keeps its current text.
                ArbGlobal.addError("EvdeLio756", ex);
            }
        }

        /// <summary>
        /// Rescales the prices when the currency changes. It is skipped during a row load, but the
        /// enabling of the rate boxes at the end still runs.
        /// </summary>
        private void editCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!qry.IsRunGetRow)
                {
                    double valMoney = editCurrencyVal.getDouble();
                    double valLastMoney = editLastCurrencyVal.getDouble();
                    // A stored rate of 0 is read as 1, so the rescale below never starts from
                    // zero. The last-price rate gets the same guard.
                    if (valMoney == 0) valMoney = 1;
                    if (valLastMoney == 0) valLastMoney = 1;
                    // For a currency that is not held, both rates are set to the currency's value
                    // at the current time. Prices are multiplied by old rate / new rate. Example:
                    // old rate 2, new rate 4, factor 0.5, so a price of 100 becomes 50.
                    if (!editCurrency.getHoldBool())
                    {
                        string sql2 = " select dbo.funGetCurrencyVal(GUID, " + ArbDBConvert.quotedDate(DateTime.Now) + ") as CurrencyVal from Currency where GUID = " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
                        double newVal = conSync().getDoubleSQL(sql2, "CurrencyVal", 1);
                        editCurrencyVal.setPrice(newVal);
                        editLastCurrencyVal.setPrice(newVal);

                        // The normal and last-price sets are scaled separately, each by its own
                        // old rate.
                        changePrice(valMoney / newVal, false);
                        changePrice(valLastMoney / newVal, true);
                    }
                    else
                    {
                        // For a held currency, prices are multiplied by their old rates and both
                        // rates are set to 1. Example: rate 3 turns a price of 10 into 30.
                        changePrice(valMoney, false);
                        changePrice(valLastMoney, true);

                        editCurrencyVal.setPrice(1);
                        editLastCurrencyVal.setPrice(1);
                    }
                }
                // The rate boxes are editable only when currencies are active in the main form and
                // the chosen currency is not held.
                if (ArbGlobal.frmMain.isActiveCurrency())
                {
                    editCurrencyVal.setEnabled(!editCurrency.getHoldBool());
                    editLastCurrencyVal.setEnabled(!editCurrency.getHoldBool());
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio765", ex);
            }
        }

        /// <summary>
        /// Maps a flat index to a price box as unit * 8 + kind. Example: 22 = 2 * 8 + 6, which
        /// gives editLast3. Every index from 0 to 39 gives a box; any other index gives null.
        /// </summary>
        private ArbDBTextBox getFieldMatPrice(int index)
        {
            ArbDBTextBox result;
            switch (index)
            {
                case 0:
                    result = editConsumer;
                    break;
                case 1:
                    result = editWholesale;
                    break;
                case 2:
                    result = editWholesaleHalf;
                    break;
                case 3:
                    result = editDistributor;
                    break;
                case 4:
                    result = editExport;
                    break;
                case 5:
                    result = editMafraq;
                    break;
                case 6:
                    result = editLast;
                    break;
                case 7:
                    result = editOffer;
                    break;
                case 8:
                    result = editConsumer2;
                    break;
                case 9:
                    result = editWholesale2;
                    break;
                case 10:
                    result = editWholesaleHalf2;
                    break;
                case 11:
                    result = editDistributor2;
                    break;
                case 12:
                    result = editExport2;
                    break;
                case 13:
                    result = editMafraq2;
                    break;
                case 14:
                    result = editLast2;
                    break;
                case 15:
                    result = editOffer2;
                    break;
                case 16:
                    result = editConsumer3;
                    break;
                case 17:
                    result = editWholesale3;
                    break;
                case 18:
                    result = editWholesaleHalf3;
                    break;
                case 19:
                    result = editDistributor3;
                    break;
                case 20:
                    result = editExport3;
                    break;
                case 21:
                    result = editMafraq3;
                    break;
                case 22:
                    result = editLast3;
                    break;
                case 23:
                    result = editOffer3;
                    break;
                case 24:
                    result = editConsumer4;
                    break;
                case 25:
                    result = editWholesale4;
                    break;
                case 26:
                    result = editWholesaleHalf4;
                    break;
                case 27:
                    result = editDistributor4;
                    break;
                case 28:
                    result = editExport4;
                    break;
                case 29:
                    result = editMafraq4;
                    break;
                case 30:
                    result = editLast4;
                    break;
                case 31:
                    result = editOffer4;
                    break;
                case 32:
                    result = editConsumer5;
                    break;
                case 33:
                    result = editWholesale5;
                    break;
                case 34:
                    result = editWholesaleHalf5;
                    break;
                case 35:
                    result = editDistributor5;
                    break;
                case 36:
                    result = editExport5;
                    break;
                case 37:
                    result = editMafraq5;
                    break;
                case 38:
                    result = editLast5;
                    break;
                case 39:
                    result = editOffer5;
                    break;
                default:
                    result = null;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Multiplies a set of price boxes by p, and only when
        /// ArbPluginSetting.isAutoDivideFactMatCard is on. With isLast true it changes the five
        /// last-price boxes; otherwise it changes the other 35.
        /// </summary>
        private void changePrice(double p, bool isLast)
        {
            if (ArbPluginSetting.isAutoDivideFactMatCard)
            {
                if (isLast)
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i == 6 || i == 14 || i == 22 || i == 30 || i == 38) getFieldMatPrice(i).setPrice(getFieldMatPrice(i).getDouble() * p);
                    }//for i
                }
                else
                {
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != 6 && i != 14 && i != 22 && i != 30 && i != 38) getFieldMatPrice(i).setPrice(getFieldMatPrice(i).getDouble() * p);
                    }//for i
                }
            }
        }

        /// <summary>
        /// Validates a row before it is saved or deleted. Setting uResult to false stops the
        /// operation. The add and modify checks return early, so the field syncing below them does
        /// not run when they fail.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                // A delete is refused when the material is still referenced by BillItems or
                // PosItems.
                if (!qry.isCheckDelete("BillItems", "MaterialGUID", qryRow.GUID) ||
                     !qry.isCheckDelete("PosItems", "MaterialGUID", qryRow.GUID)) uResult = false;
            }
            else
            {
                if (!isCheckUnity()) uResult = false;
                else
                {
                    if (qryRow.EventQty == EventQty.Add)
                    {
                        if (!isCheckBeforeAdd())
                        {
                            uResult = false;
                            return;
                        }
                    }
                    else
                    {
                        if (!isCheckBeforeModified(qryRow.GUID))
                        {
                            uResult = false;
                            return;
                        }
                    }
                    // Stores the chosen default unit as 0 to 4. The checks run in order, so if
                    // several radios report checked, the last one wins.
                    if (radioDefUnity.isChecked()) textDefUnit.setInt(0);
                    if (radioDefaultUnit2.isChecked()) textDefUnit.setInt(1);
                    if (radioDefaultUnit3.isChecked()) textDefUnit.setInt(2);
                    if (radioDefaultUnit4.isChecked()) textDefUnit.setInt(3);
                    if (radioDefaultUnit5.isChecked()) textDefUnit.setInt(4);
                    //--------------------------
                    int color = editColor.ColorInt;
                    textColor2.setInt(color);
                    //--------------------------
                    if (editCurrencyVal.getDouble() != 1)
                    {
                        // The rate is forced back to 1 when no currency is chosen or the currency
                        // is the database default. The GUIDs are compared case-insensitively.
                        if (editCurrency.getGUID().Equals("00000000-0000-0000-0000-000000000000") ||
                             editCurrency.getGUID().ToUpper().Equals(ArbGlobal.infoDB.CurrencyDefGUID.ToUpper())) editCurrencyVal.setDouble(1);
                    }
                    if (editLastCurrencyVal.getDouble() != 1)
                    {
                        if (editCurrency.getGUID().Equals("00000000-0000-0000-0000-000000000000") ||
                             editCurrency.getGUID().ToUpper().Equals(ArbGlobal.infoDB.CurrencyDefGUID.ToUpper())) editLastCurrencyVal.setDouble(1);
                    }
                    // Each price box's CurrencyVal gets the rate of its set: the price rate for
                    // the 35 ordinary boxes and the last-price rate for the five last-price boxes.
                    double curVal = editCurrencyVal.getDouble();
                    for (int i = 0; i < 40; i++)
                    {
                        if (i != 6 && i != 14 && i != 22 && i != 30 && i != 38) getFieldMatPrice(i).CurrencyVal = curVal;
                    }//for i
                    double curVal2 = editLastCurrencyVal.getDouble();
                    for (int i = 0; i < 40; i++)
                    {
                        if (i == 6 || i == 14 || i == 22 || i == 30 || i == 38) getFieldMatPrice(i).CurrencyVal = curVal2;
                    }//for i
                    //--------------------------
                    if (checkIsAssemble.isChecked() && getCountAssembled() == 0)
                    {
                        // A card marked as assembled must have at least one assembled component.
                        showError("There is an error in the assembly material");
                        uResult = false;
                    }
                }
            }//if
        }

        /// <summary>
        /// Sets the rate on each price box while a row is read from cursor c. A row with the zero
        /// GUID keeps rate 1. A stored rate of 0 is also read as 1.
        /// </summary>
        private void qry_OnEventGetRowQuery(object sender, EventArgs e, QryRow qryRow, ArbDbCursor c)
        {
            double vl1 = 1;
            double vl2 = 1;
            if (!qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                vl1 = c.getDouble("CurrencyVal");
                vl2 = c.getDouble("LastCurrencyVal");
            }
            if (vl1 == 0) vl1 = 1;
            for (int i = 0; i < 40; i++)
            {
                if (i != 6 && i != 14 && i != 22 && i != 30 && i != 38) getFieldMatPrice(i).CurrencyVal = vl1;
            }//for i
            if (vl2 == 0) vl2 = 1;
            for (int i = 0; i < 40; i++)
            {
                if (i == 6 || i == 14 || i == 22 || i == 30 || i == 38) getFieldMatPrice(i).CurrencyVal = vl2;
            }//for i
        }

        /// <summary>
        /// Runs only after a delete transaction. It removes the material's barcode rows and branch
        /// price rows.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                con.execSQL("delete from BarcodeMat where MaterialGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID));
                con.execSQL("delete from PriceBranch where MaterialGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID));
            }
        }

        private void editConsumer_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter. Pressing it copies this price kind to units 2 to 5 through
            // their factors.
            if (e.KeyValue == 13) checkPriceUnity(editConsumer, editConsumer2, editConsumer3, editConsumer4, editConsumer5);
        }

        /// <summary>
        /// Fills the unit 2 to 5 boxes with the unit 1 price times each unit's factor. Example:
        /// price 2.5 with factor 12 gives 30. A unit whose factor is 0 or negative keeps its
        /// current price.
        /// </summary>
        private void checkPriceUnity(ArbDBTextBox editPriceUnit1, ArbDBTextBox editPriceUnit2, ArbDBTextBox editPriceUnit3,
            ArbDBTextBox editPriceUnit4, ArbDBTextBox editPriceUnit5)
        {
            try
            {
                double pr = editPriceUnit1.getDouble();
                double f = editUnit2Fact.getDouble();
                if (f > 0) editPriceUnit2.setPrice(pr * f);
                f = editUnit3Fact.getDouble();
                if (f > 0) editPriceUnit3.setPrice(pr * f);
                f = editUnit4Fact.getDouble();
                if (f > 0) editPriceUnit4.setPrice(pr * f);
                f = editUnit5Fact.getDouble();
                if (f > 0) editPriceUnit5.setPrice(pr * f);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio765", ex);
            }
        }

        private void editWholesale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13) checkPriceUnity(editWholesale, editWholesale2, editWholesale3, editWholesale4, editWholesale5);
        }

        private void editWholesaleHalf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13) checkPriceUnity(editWholesaleHalf, editWholesaleHalf2, editWholesaleHalf3, editWholesaleHalf4, editWholesaleHalf5);
        }

        private void editDistributor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13) checkPriceUnity(editDistributor, editDistributor2, editDistributor3, editDistributor4, editDistributor5);
        }

        private void editExport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13) checkPriceUnity(editExport, editExport2, editExport3, editExport4, editExport5);
        }

        private void editMafraq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13) checkPriceUnity(editMafraq, editMafraq2, editMafraq3, editMafraq4, editMafraq5);
        }

        private void editLast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13) checkPriceUnity(editLast, editLast2, editLast3, editLast4, editLast5);
        }

        private void editOffer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13) checkPriceUnity(editOffer, editOffer2, editOffer3, editOffer4, editOffer5);
        }

        /// <summary>
        /// Copies the selected unit's held value, parsed as a number, into its factor box. This is
        /// skipped during a row load so the stored factor stays; units 3 to 5 below work the same
        /// way.
        /// </summary>
        private void editUnit2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!qry.IsRunGetRow)
            {
                try
                {
                    editUnit2Fact.setDouble(ArbConvert.StrToDouble(editUnit2.getHold()));
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("EvdeLio757", ex);
                } //try
            }
        }

        private void editUnit3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!qry.IsRunGetRow)
            {
                try
                {
                    editUnit3Fact.setDouble(ArbConvert.StrToDouble(editUnit3.getHold()));
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("EvdeLio757", ex);
                } //try
            }
        }

        private void editUnit4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!qry.IsRunGetRow)
            {
                try
                {
                    editUnit4Fact.setDouble(ArbConvert.StrToDouble(editUnit4.getHold()));
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("EvdeLio757", ex);
                } //try
            }
        }

        private void editUnit5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!qry.IsRunGetRow)
            {
                try
                {
                    editUnit5Fact.setDouble(ArbConvert.StrToDouble(editUnit5.getHold()));
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("EvdeLio757", ex);
                } //try
            }
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        //********************************************************************
        protected override void reloadLangBefore(ArbClass.LanguageType defType)
        {
            // The base class runs first. Then, unless the main form is in POS restaurant mode, the
            // cost-center box is widened to the groups box and the price box is hidden.
            base.reloadLangBefore(defType);
            try
            {
                if (!ArbGlobal.frmMain.isPosRestaurant())
                {
                    editCostCenter.Width = editGroups.Width;
                    //==========================              
                    editPrice.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio292", ex);
            } //try
        }

        /// <summary>
        /// After a copy, the quantity, movement summary and barcode displays are reloaded with the
        /// zero GUID rather than the source row's GUID.
        /// </summary>
        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            reloadQuantity("00000000-0000-0000-0000-000000000000");
            reloadMovementSummary("00000000-0000-0000-0000-000000000000");
            setEnableBarcode("00000000-0000-0000-0000-000000000000");
        }

        private void butChartAssembled_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the chart modally with TypeValue 9, owned by this form.
                new frmChart { TypeValue = 9 }.ShowDialogLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio720", ex);
            }
        }
        
        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then passes the call to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
