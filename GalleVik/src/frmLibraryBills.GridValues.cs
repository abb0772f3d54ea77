/*
 * Reads and writes per-row values of the bill's item grid and links them to the bottom totals,
 * payment fields and grid events of the bill form. Price-column getters compare each cell's Value
 * with its Tag, so an unchanged price reads as 0. Material and unit getters read the BillItems
 * object stored in the MatName cell. The bottom discount and extra fields are spread over the rows
 * by updateDiscTable and updateExtraTable, and read back from the rows by setDiscTable and
 * setExtraTable. Every edit handler that does work ends with reloadTotal, and the text-change
 * handlers skip all of it while qry.IsRunGetRow is set, so loading a stored bill does not
 * redistribute values.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using ArbClass = SolveRix.ArbClass;
using DorleVel;
using SolveRix;

namespace GalleVik
{
    public partial class frmLibraryBills : ArbPluginFormChange
    {
        /// <summary>
        /// Returns the Consumer price only when it differs from the Tag value of the same cell, and
        /// 0 when it is equal. For example, Value 12.5 with Tag 12.5 returns 0, while Value 13 with
        /// Tag 12.5 returns 13. The other price getters below follow the same rule, each for its
        /// own column.
        /// </summary>
        public double getConsumerGrid(int row) 
        {
             double val = ArbConvert.StrToDouble(gridItems[IndexColConsumer, row].Value,0);
             // The Tag is read with the same conversion and default of 0, so the two numbers
             // compare on equal terms.
             double valNew = ArbConvert.StrToDouble(gridItems[IndexColConsumer, row].Tag, 0);
             // This is an exact double comparison, so any difference, even a tiny one, counts as a
             // change and returns the cell value.
             return val == valNew ? 0 : val;
        }
        /// <summary>
        /// Uses the same Value-versus-Tag rule as getConsumerGrid, for the Wholesale column.
        /// </summary>
        public double getWholesaleGrid(int row) 
        {
            double val = ArbConvert.StrToDouble(gridItems[IndexColWholesale, row].Value, 0);
            double valNew = ArbConvert.StrToDouble(gridItems[IndexColWholesale, row].Tag, 0);
            return val == valNew ? 0 : val;
        }
        /// <summary>
        /// Uses the same Value-versus-Tag rule, for the WholesaleHalf column.
        /// </summary>
        public double getWholesaleHalfGrid(int row)
        {
            double val = ArbConvert.StrToDouble(gridItems[IndexColWholesaleHalf, row].Value, 0);
            double valNew = ArbConvert.StrToDouble(gridItems[IndexColWholesaleHalf, row].Tag, 0);
            return val == valNew ? 0 : val;
        }
        /// <summary>
        /// Uses the same Value-versus-Tag rule, for the Distributor column.
        /// </summary>
        public double getDistributorGrid(int row)
        {
            double val = ArbConvert.StrToDouble(gridItems[IndexColDistributor, row].Value, 0);
            double valNew = ArbConvert.StrToDouble(gridItems[IndexColDistributor, row].Tag, 0);
            return val == valNew ? 0 : val;
        }
        /// <summary>
        /// Uses the same Value-versus-Tag rule, for the Export column.
        /// </summary>
        public double getExportGrid(int row)
        {
            double val = ArbConvert.StrToDouble(gridItems[IndexColExport, row].Value, 0);
            double valNew = ArbConvert.StrToDouble(gridItems[IndexColExport, row].Tag, 0);
            return val == valNew ? 0 : val;
        }
        /// <summary>
        /// Uses the same Value-versus-Tag rule, for the Mafraq column.
        /// </summary>
        public double getMafraqGrid(int row)
        {
            double val = ArbConvert.StrToDouble(gridItems[IndexColMafraq, row].Value, 0);
            double valNew = ArbConvert.StrToDouble(gridItems[IndexColMafraq, row].Tag, 0);
            return val == valNew ? 0 : val;
        }
        /// <summary>
        /// Uses the same Value-versus-Tag rule, for the Offer column.
        /// </summary>
        public double getOfferGrid(int row)
        {
            double val = ArbConvert.StrToDouble(gridItems[IndexColOffer, row].Value, 0);
            double valNew = ArbConvert.StrToDouble(gridItems[IndexColOffer, row].Tag, 0);
            return val == valNew ? 0 : val;
        }

        /// <summary>
        /// Delegates to the grid. checkBalance, the GUID, copy and repeat handlers treat a null
        /// result as a row with no material.
        /// </summary>
        public ArbPluginClass.BillItems getMatGrid(int row)
        {
            return gridItems.getMatGrid(row);
        }
        /// <summary>
        /// Calls the two-argument overload with isCheckUnity set to true.
        /// </summary>
        public ArbPluginClass.UnityItems getUnityGrid(int row)
        {
            return getUnityGrid(row, true);
        }
        /// <summary>
        /// Looks up the unit of a row through MaterialGrid.getUnityItems. It passes the material
        /// name when the row holds a material, and an empty name otherwise.
        /// </summary>
        public ArbPluginClass.UnityItems getUnityGrid(int row,bool isCheckUnity)
        {
            string matName="";
            // The isMatGrid test must come first. getMatNameGrid casts the cell value and reads
            // matName, which throws on a null or non-BillItems cell.
            if (isMatGrid(row))
            {
               matName = getMatNameGrid(row);
            }


            return ((MaterialGrid)gridItems).getUnityItems(
                (int)DefineGridBuying.Col.Unity, row, matName, isCheckUnity);
        }
        /// <summary>
        /// Assumes that the MatName cell holds a BillItems object. Callers should check isMatGrid
        /// before calling it.
        /// </summary>
        public string getMatNameGrid(int row)
        {
            return ((ArbPluginClass.BillItems)gridItems
                [(int)DefineGridBuying.Col.MatName, row].Value).matName;
        }
        /// <summary>
        /// Returns true only when the MatName cell holds a non-null BillItems object. Empty rows
        /// and rows holding any other value give false.
        /// </summary>
        public bool isMatGrid(int row)
        {
            return !(gridItems
                [(int)DefineGridBuying.Col.MatName, row].Value == null || 
                !(gridItems[(int)DefineGridBuying.Col.MatName, row].Value is ArbPluginClass.BillItems));
        }
        private void buttonPaymentID_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Overridable hook that returns payment type 0 in this class.
        /// </summary>
        public virtual int getTypePayment()
        {
            return 0;
        }


        /// <summary>
        /// Forwards only the clicked row index to the overridable clickMenuExtra, which does
        /// nothing in this class.
        /// </summary>
        private void gridItems_OnClickMenuExtra(object sender, EventArgs e, ArbClass.EventGridProperty property)
        {
            clickMenuExtra(property.row);
        }
        public virtual void clickMenuExtra(int row)
        {
        }
        /// <summary>
        /// Asks the grid to show the bill's cost breakdown, using bill-level values taken from the
        /// bottom fields and the header. If reloadTotal returns false, it shows a message and stops
        /// before anything is passed to the grid. Any exception is logged under its own code
        /// instead of reaching the caller.
        /// </summary>
        public void showCostBill()
        {
            try
            {
                // reloadTotal runs first so that the VAT, tax and net totals read below are
                // current.
                if (!reloadTotal())
                {
                    showMes("There are no details");
                    return;
                }
                double vat = getTotalItems().vat;
                double taxVal = editTaxVal.getDouble();
                double totalNetBottom = editTotalNetBottom.getDouble();
                string storeMainGUID = getStoreMainGUID();
                string costMainGUID = getCostMainGUID();
                string currencyMainGUID = getCurrencyMainGUID();
                string billDate = getDateBill().ToString();
                // The default cost-price setting comes from the bill pattern, not from the row.
                int defCostPrice = billsPatterns.defCostPrice;
                double defCurrencyVal = getCurrencyMainVal();

                // The column indexes tell the grid where to find the material, unit, quantity and
                // final total in each row.
                gridItems.showCostBill(this, con, vat, taxVal, totalNetBottom,
             (int)DefineGridBuying.Col.MatName, (int)DefineGridBuying.Col.Unity, (int)DefineGridBuying.Col.Quantity,IndexColTotalFinal,storeMainGUID,costMainGUID,
                 currencyMainGUID, billDate,defCostPrice, defCurrencyVal);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik701", ex);
            }
            
        }
        /// <summary>
        /// Builds the caption text for the paid amount. When nothing has been paid, the caption is
        /// just the formatted final total. Otherwise it is the total followed by the
        /// paid-minus-total difference in parentheses. For example, total 100 and paid 120 gives
        /// the formatted 100 followed by the formatted 20, and paid 80 gives a difference of -20.
        /// </summary>
        public string setTitlePaid()
        {
            double editPaidBottomVal =editPaidBottom.getDouble();
            
            string title = ""; 
            if (editPaidBottomVal!=0)
            {
                title = priceFormat(editTotalFinalBottom.ValueHide) + "   (" + priceFormat(editPaidBottomVal - editTotalFinalBottom.ValueHide,true) + ")";
            }
            else
            {
                title = priceFormat(editTotalFinalBottom.ValueHide);
            }

            
            return title;
        }
        /// <summary>
        /// Opens the payment calculator and writes its cash, bank and points amounts back into the
        /// bottom fields. It returns true when the total is zero, when the dialog ends with OK, or
        /// when an exception occurs. It returns false only when the dialog is cancelled.
        /// </summary>
        public bool showPaymentCalculator()
        {
            try
            {
                double totalNetVal = editTotalFinalBottom.ValueHide;
                // When the total is zero, no dialog is shown. The paid field is reset to 0 and the
                // method counts as a success.
                if (totalNetVal == 0)
                {
                    editPaidBottom.setDouble(0);
                    return true;
                }

                ArbFormCalculator frm = new ArbFormCalculator();
                frm.con = con;
                // The bank and points sections appear only when both the bill pattern and the
                // global plugin setting allow them.
                frm.isShowPaymentBank = billsPatterns.isShowPayFirstBank && ArbPluginSetting.isShowCalculatorBank;
                frm.isShowPaymentPoints = billsPatterns.isShowPayFirstPoints && ArbPluginSetting.isShowCalculatorPoints;
                frm.customerGUID  = getCustomerMainGUID();
                frm.codeCurrncy = getCurrencyMainCode();
                frm.defCurrencyVal = getCurrencyMainVal();
                // Points already entered are added back into the total, so the calculator works on
                // the full amount. For example, a final total of 90 with 10 in points gives the
                // calculator 100.
                frm.totalNet = totalNetVal + editFirstPaymentPoints.getDouble();

                // isInitBank records that an existing bank amount was passed into the dialog.
                bool isInitBank = false;
                if (frm.isShowPaymentBank && billsPatterns.isShowPayFirstBank)
                {
                    // The existing first bank payment is passed in as the calculator's starting
                    // amount.
                    frm.firstPayment = editFirstPaymentBank.getDouble();
                    isInitBank = true;
                }
                
                if (frm.ShowDialogLang(this) == System.Windows.Forms.DialogResult.OK)
                {
                    double valCash = frm.amountCash;
                    
                    editPaidBottom.setPrice(valCash);
                    // The bank field is written when the calculator returned a bank amount, or
                    // when a bank amount was passed in. The second case lets a prefilled bank
                    // payment be reset to 0.
                    if (frm.amountBank != 0 || isInitBank)
                    {
                        editFirstPaymentBank.setPrice(frm.amountBank);
                    }

                    // The points field is written only when the points section was shown, so a
                    // hidden section leaves the stored points unchanged.
                    if (frm.isShowPaymentPoints)
                    {
                        editFirstPaymentPoints.setPrice(frm.amountPoints);
                    }
                    
                    
                    
                    // Totals are recomputed because the payment fields changed without going
                    // through their TextChanged guards.
                    reloadTotal();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik805", ex);
                return true ;
            }
            
        }
        /// <summary>
        /// Overridable hook that does nothing in this class.
        /// </summary>
        public virtual void reloadTotalTitle()
        {
        }
        /// <summary>
        /// Returns the customer's Email column from the Customers table, looked up by the bill's
        /// customer GUID. When the GUID equals the fixed all-zero value, it returns an empty string
        /// and does not query the database.
        /// </summary>
        public string getEmailCust()
        {
            string GUID_cust = getCustomerMainGUID();
            if (GUID_cust.Equals("00000000-0000-0000-0000-000000000000"))
            {
                return "";
            }
            else
            {
                // Reads through the connection returned by conSync. The last argument is the value
                // returned when no row is found.
                return conSync().getValueStr("Customers", "Email", "GUID = " + ArbDBConvert.quotedGuid(GUID_cust), "");
            }


        }


        /// <summary>
        /// The border flag must be set before resizeGrid runs, because the resize uses it.
        /// </summary>
        public void resizeGrid(bool isBorder)
        {
            gridItems.IsBorderSize = isBorder;
            gridItems.resizeGrid();
        }
        /// <summary>
        /// Returns the relative width weight of a grid column. A result of 0 means the column gets
        /// no share, either because it is disabled in billsPatterns, because it is not listed, or
        /// because an exception occurred. The checks run in order and the first match wins.
        /// </summary>
        double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            try
            {
                // The material name column is always shown and gets double weight.
                if (col == (int)DefineGridBuying.Col.MatName)
                {
                    return 2;
                }
                if ((int)DefineGridBuying.Col.Unity == col && billsPatterns.isFieldUnity)
                {
                    return 1;
                }
                // Quantity is always shown with weight 1, whatever the pattern flags say.
                if ((int)DefineGridBuying.Col.Quantity == col)
                {
                    return 1;
                }
                // Price and NetPrice are both controlled by the same isFieldPrice flag.
                if ((int)DefineGridBuying.Col.Price == col && billsPatterns.isFieldPrice)
                {
                    return 1;
                }
                if ((int)DefineGridBuying.Col.NetPrice == col && billsPatterns.isFieldPrice)
                {
                    return 1;
                }
                if (IndexColVatValue == col && billsPatterns.isFieldVATValue)
                {
                    return 1;
                }
                if (IndexColVatRate == col && billsPatterns.isFieldVATRate)
                {
                    return 1;
                }
                // Notes gets double weight when it is enabled.
                if ((int)DefineGridBuying.Col.Notes == col && billsPatterns.isFieldNotes)
                {
                    return 2;
                }
                if (IndexColBasicQuantity == col && billsPatterns.isFieldBasicQuantity)
                {
                    return 1;
                }
                if (IndexColBasePrice == col && billsPatterns.isFieldBasePrice)
                {
                    return 1;
                }
                if (IndexColBatchNumber == col && billsPatterns.isFieldBatchNumber)
                {
                    return 1;
                }
                if (IndexColConsumer == col && billsPatterns.isFieldConsumer)
                {
                    return 1;
                }
                if (IndexColWholesale == col && billsPatterns.isFieldWholesale)
                {
                    return 1;
                }
                if (IndexColWholesaleHalf == col && billsPatterns.isFieldWholesaleHalf)
                {
                    return 1;
                }
                if (IndexColDistributor == col && billsPatterns.isFieldDistributor)
                {
                    return 1;
                }
                if (IndexColExport == col && billsPatterns.isFieldExport)
                {
                    return 1;
                }
                if (IndexColMafraq == col && billsPatterns.isFieldMafraq)
                {
                    return 1;
                }
                if (IndexColOffer == col && billsPatterns.isFieldOffer)
                {
                    return 1;
                }
                if (IndexColLastBuy == col && billsPatterns.isFieldLastBuy)
                {
                    return 1;
                }
                if (IndexColLastSale == col && billsPatterns.isFieldLastSale)
                {
                    return 1;
                }
                if (IndexColBasisUnity == col && billsPatterns.isFieldBasisUnity)
                {
                    return 1;
                }
                if (IndexColFact == col && billsPatterns.isFieldFact)
                {
                    return 1;
                }
                if (IndexColPriceNet == col && billsPatterns.isFieldPriceNet)
                {
                    return 1;
                }
                if (IndexColSerialNum == col && billsPatterns.isFieldSerialNum)
                {
                    return 1;
                }
                if (IndexColPriceFinal == col && billsPatterns.isFieldPriceFinal)
                {
                    return 1;
                }
                if (IndexColTotalFinal == col && billsPatterns.isFieldTotalFinal)
                {
                    return 1;
                }
                if (IndexColBalance == col && billsPatterns.isFieldBalance)
                {
                    return 1;
                }
                if ((int)DefineGridBuying.Col.BonusQty == col && billsPatterns.isFieldBonusQty)
                {
                    return 1;
                }
                if ((int)DefineGridBuying.Col.Cost == col && billsPatterns.isFieldCost)
                {
                    return 1;
                }
                if ((int)DefineGridBuying.Col.Store == col && billsPatterns.isFieldStore)
                {
                    return 1;
                }
                if ((int)DefineGridBuying.Col.Expiry == col && billsPatterns.isFieldExpiry)
                {
                    return 1;
                }
                if (IndexColSize == col && billsPatterns.isFieldSize)
                {
                    return 1;
                }
                if (IndexColColor == col && billsPatterns.isFieldColor)
                {
                    return 1;
                }
                if (IndexColSupplyDate == col && billsPatterns.isFieldSupplyDate)
                {
                    return 1;
                }
                if (IndexColDiscRate == col && billsPatterns.isFieldDiscRate)
                {
                    return 1;
                }
                if (IndexColDiscValue == col && billsPatterns.isFieldDiscValue)
                {
                    return 1;
                }
                if (IndexColExtraRate == col && billsPatterns.isFieldExtraRate)
                {
                    return 1;
                }
                if (IndexColExtraValue == col && billsPatterns.isFieldExtraValue)
                {
                    return 1;
                }
                // Barcode gets weight 1.5 when it is enabled.
                if (IndexColBarcode == col && billsPatterns.isFieldBarcode)
                {
                    return 1.5;
                }
                if (IndexColGroup == col && billsPatterns.isFieldGroup)
                {
                    return 1;
                }
                if (IndexColPart == col && billsPatterns.isFieldPart)
                {
                    return 1;
                }
                if (IndexColVATName == col && billsPatterns.isFieldVATName)
                {
                    return 1;
                }
                if (IndexColWeigh == col && billsPatterns.isFieldWeigh)
                {
                    return 1;
                }
                if (IndexColForm == col && billsPatterns.isFieldForm)
                {
                    return 1;
                }
                if (IndexColFactory == col && billsPatterns.isFieldFactory)
                {
                    return 1;
                }
                if (IndexColMatCurrency == col && billsPatterns.isFieldMatCurrency)
                {
                    return 1;
                }

                if (IndexColConsumer == col && billsPatterns.isFieldConsumer)
                {
                    return 1;
                }
                if (IndexColWholesale == col && billsPatterns.isFieldWholesale)
                {
                    return 1;
                }
                if (IndexColWholesaleHalf == col && billsPatterns.isFieldWholesaleHalf)
                {
                    return 1;
                }
                if (IndexColDistributor == col && billsPatterns.isFieldDistributor)
                {
                    return 1;
                }
                if (IndexColExport == col && billsPatterns.isFieldExport)
                {
                    return 1;
                }
                if (IndexColMafraq == col && billsPatterns.isFieldMafraq)
                {
                    return 1;
                }
                if (IndexColOffer == col && billsPatterns.isFieldOffer)
                {
                    return 1;
                }
                if (IndexColLastBuy == col && billsPatterns.isFieldLastBuy)
                {
                    return 1;
                }
                if (IndexColLastSale == col && billsPatterns.isFieldLastSale)
                {
                    return 1;
                }
                if (IndexColBasisUnity == col && billsPatterns.isFieldBasisUnity)
                {
                    return 1;
                }
                if (IndexColFact == col && billsPatterns.isFieldFact)
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik707", ex);
            }
            // Reached for any column that matched none of the checks above.
            return 0;

        }

        /// <summary>
        /// Returns false and shows a warning when a newly added material row would take more from
        /// the warehouse than it holds. Input bills skip the check, and so does the setting that
        /// allows selling materials that are out of stock. Both return true at once.
        /// </summary>
        public bool checkBalance()
        {

            if (billsPatterns.isInput || ArbPluginMaterials.isAllowSaleMaterialNone())
            {
                return true;
            }
            else
            {

                try
                {
                    int countNewRow = 0;
                    for (int i = 0; i < gridItems.getRowsCount(); i++)
                    {
                        ArbPluginClass.BillItems item = getMatGrid(i);
                        if (item != null)
                        {
                            countNewRow++;
                            ArbPluginClass.UnityItems unity = getUnityGrid(i);
                            // The quantity is converted to base units through the unit factor
                            // before the comparison. For example, 3 units with a factor of 12
                            // gives 36, which fails against a warehouse quantity of 30.
                            double qty = getQtyGrid(i) * unity.fact;
                            // Only items marked isNew are checked. Rows loaded with the bill are
                            // not checked against stock.
                            if (qty > item.warehouse && item.isNew)
                            {
                                showWarning(item.matName, getLang("The amount of material in the warehouses has become negative") + " \"" + item.matName + "\"");
                                // Only the first offending row is reported before the method
                                // returns.
                                return false;
                            }
                        }
                    }  
                }
                catch (Exception ex)
                {
                    // After an exception is logged, the method still returns true, so the save is
                    // not blocked by the error.
                    ArbGlobal.addError("GalleVik806", ex);
                }  
                return true;
            }
        }

        /// <summary>
        /// Fills the ref arguments that the grid needs for the row. The form itself becomes the
        /// parent, the GUID starts as the all-zero value, and only rows holding a material replace
        /// it with their material GUID and quantity.
        /// </summary>
        private void gridItems_OnGetGUID(object sender, EventArgs e, ref ArbClass.EventGridProperty property, ref ArbDbForm parentForm, ref string guid)
        {
            try
            {
                guid = "00000000-0000-0000-0000-000000000000";
                parentForm = this;
                ArbPluginClass.BillItems item = getMatGrid(property.row);
                if (item != null)
                {
                    property.qty = getQtyGrid(property.row);
                    guid = item.matGUID;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik815", ex);
            }

        }

        /// <summary>
        /// Handles the copy-notes shortcut. It copies the note of the row above into the current
        /// row.
        /// </summary>
        private void ArbPluginFormBill_OnEventProcessDialogKey(object sender, Keys keyData)
        {
            try
            {
                if (keyData == ArbShortcuts.getCopyNotes())
                {
                    if (gridItems.CurrentRow != null)
                    {
                        int currRow = gridItems.CurrentRow.Index;
                        if (currRow != -1)
                        {
                            // Row 0 has no row above it, so nothing is copied there.
                            if (currRow >= 1)
                            {
                                // An empty note above is not copied, so an existing note in the
                                // current row is not wiped out.
                                if (!getNoteGrid(currRow - 1).Equals(""))
                                {
                                    setNoteGrid(currRow, getNoteGrid(currRow - 1));
                                }

                            }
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
        /// Overridable. In this class it returns the current time. showCostBill and the price menu
        /// pass its string form as the bill date.
        /// </summary>
        public virtual DateTime getDateBill()
        {
            return DateTime.Now;
        }

        private void buttonDiscTable_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Changing the bottom table-discount field spreads the new amount over the rows and then
        /// recomputes totals. This happens only when the table discount is enabled and no bill row
        /// is being loaded.
        /// </summary>
        private void editDiscTable_TextChanged(object sender, EventArgs e)
        {
            if (billsPatterns.isShowDiscTable)
            {
                if (qry.IsRunGetRow == false)
                {
                    updateDiscTable();
                    reloadTotal();
                }
            }
        }
        /// <summary>
        /// Rebuilds the bottom table-discount field from the rows. If any material row has a
        /// positive discount rate, the field shows the rate of the last such row in rate mode. For
        /// example, rates 0, 5 and 10 give 10. Otherwise the discount values of all rows are summed
        /// and shown in value mode; for example, 3 and 4.5 give 7.5. When neither is positive, the
        /// field is left unchanged.
        /// </summary>
        void setDiscTable() 
        {
            double discRate = 0;
            for (int i = 0; i < gridItems.getRowsCount(); i++)
            {
                if (isMatGrid(i)) 
                {
                    double dicVal = getDiscRateGrid(i);
                    if (dicVal > 0)
                    {
                        discRate = dicVal;
                    }
                }
            }
            if (discRate > 0)
            {
                editDiscTableBottom.setPrice(discRate);
                editDiscTableBottom.IsRate = true;
            }
            else 
            {
                double discValue = 0;
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    if (isMatGrid(i))
                    {
                        discValue += getDiscValueGrid(i);
                    }
                }
                if (discValue > 0)
                {
                    editDiscTableBottom.setPrice(discValue);
                    editDiscTableBottom.IsRate = false;
                }
            }
        }
        /// <summary>
        /// Does the same for the extra charge. It takes the last positive extra rate in rate mode,
        /// or else the sum of the extra values in value mode, and leaves the field unchanged when
        /// neither is positive.
        /// </summary>
        void setExtraTable() 
        {
            double extraRate = 0;
            for (int i = 0; i < gridItems.getRowsCount(); i++)
            {
                if (isMatGrid(i))
                {
                    double extVal = getExtraRateGrid(i);
                    if (extVal > 0)
                    {
                        extraRate = extVal;
                    }
                }
            }
            if (extraRate > 0)
            {
                editExtraTableBottom.setPrice(extraRate);
                editExtraTableBottom.IsRate = true;
            }
            else
            {
                double extraValue = 0;
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    if (isMatGrid(i))
                    {
                        extraValue += getExtraValueGrid(i);
                    }
                }
                if (extraValue > 0)
                {
                    editExtraTableBottom.setPrice(extraValue);
                    editExtraTableBottom.IsRate = false;
                }
            }
        }
        /// <summary>
        /// Spreads the bottom table-discount field over the material rows. In rate mode, every row
        /// gets that rate, and its value is the row total times the rate divided by 100; for
        /// example, a total of 200 at 5 gives 10. In value mode, the amount is split in proportion
        /// to the row totals and the row rates are set to 0. Rows that are not materials are
        /// skipped.
        /// </summary>
        void updateDiscTable() 
        {
            

            double textVal = editDiscTableBottom.getDouble();
            if (editDiscTableBottom.IsRate)
            {
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    if (isMatGrid(i))
                    {
                        setDiscValueGrid(i, getTotalGrid(i) * textVal / 100);
                        setDiscRateGrid(i, textVal);
                    }
                }
            }
            else 
            {
                // The sum of the material row totals is the base for the proportional split.
                double total = 0;
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    if (isMatGrid(i))
                    {
                        total += getTotalGrid(i);
                    }

                }
                // When the total is zero, no ratio can be formed and the rows keep their current
                // discounts.
                if (total != 0)
                {
                    // This is the share per unit of total. For example, 40 spread over totals of
                    // 100 and 300 gives a ratio of 0.1, which yields 10 and 30.
                    double newVal = textVal / total;
                    for (int i = 0; i < gridItems.getRowsCount(); i++)
                    {
                        if (isMatGrid(i))
                        {
                            setDiscRateGrid(i, 0);
                            setDiscValueGrid(i, getTotalGrid(i) * newVal);
                        }
                    }
                }
            }
 
        }
        /// <summary>
        /// Spreads the bottom extra field over the material rows using the same two modes as
        /// updateDiscTable. Rate mode sets each row's extra rate and its matching percentage value.
        /// Value mode splits the amount in proportion to the row totals and sets the row rates to
        /// 0, and does nothing when the total is zero.
        /// </summary>
        void updateExtraTable() 
        {
            double textVal = editExtraTableBottom.getDouble();
            if (editExtraTableBottom.IsRate)
            {
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    if (isMatGrid(i))
                    {
                        setExtraValueGrid(i, getTotalGrid(i) * textVal / 100);
                        setExtraRateGrid(i, textVal);
                    }
                }
            }
            else 
            {
            double total = 0;
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    if (isMatGrid(i))
                    {
                        total += getTotalGrid(i);
                    }

                }
                if (total != 0)
                {
                    double newVal = textVal / total;
                    for (int i = 0; i < gridItems.getRowsCount(); i++)
                    {
                        if (isMatGrid(i))
                        {
                            setExtraRateGrid(i, 0);
                            setExtraValueGrid(i, getTotalGrid(i) * newVal);
                        }
                    }
                }
            }
            }

        private void editPaid_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides the two right-hand panels of the bottom area.
        /// </summary>
        public void setPanelBottomRightFalse()
        {
            panelBottom01.setVisible(false);
            panelBottom02.setVisible(false);
        }

        /// <summary>
        /// Switches the bottom discount between rate and value mode. The totals are then
        /// recomputed, because the same number now has a different meaning.
        /// </summary>
        private void editDisc_OnClickButton(object sender, EventArgs e)
        {
            editDiscBottom.IsRate = !editDiscBottom.IsRate;
            reloadTotal();
        }

        /// <summary>
        /// Switches the table discount between rate and value mode, then spreads the number again
        /// so the rows match the new mode before the totals are rebuilt.
        /// </summary>
        private void editDiscTable_OnClickButton(object sender, EventArgs e)
        {
            if (billsPatterns.isShowDiscTable)
            {
                if (qry.IsRunGetRow == false)
                {
                    // The switch must happen before updateDiscTable, which reads IsRate to choose
                    // how to spread the amount.
                    editDiscTableBottom.IsRate = !editDiscTableBottom.IsRate;
                    updateDiscTable();
                    reloadTotal();
                }
            }
        }

        /// <summary>
        /// Switches the tax between rate and value mode and recomputes the totals.
        /// </summary>
        private void editTax_OnClickButton(object sender, EventArgs e)
        {
            editTaxBottom.IsRate = !editTaxBottom.IsRate;
            reloadTotal();
        }

        private void arbDBTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

       

        /// <summary>
        /// Cash, bank and points first payments each trigger a recomputation of the totals, except
        /// while a stored row is being loaded.
        /// </summary>
        private void editFirstPaymentCash_TextChanged(object sender, EventArgs e)
        {
            if(!qry.IsRunGetRow)
            {
                reloadTotal();
            }
        }

        private void editFirstPaymentBank_TextChanged(object sender, EventArgs e)
        {
            if (!qry.IsRunGetRow)
            {
                reloadTotal();
            }
        }

        private void editFirstPaymentPoints_TextChanged(object sender, EventArgs e)
        {
            if (!qry.IsRunGetRow)
            {
                reloadTotal();
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // The query owns this button (qry.ButtonDelete) and deletes the bill on the same
            // click, after its own confirmation; nothing is left for the form to do.
        }

        /// <summary>
        /// Switches the table extra between rate and value mode, then spreads it again before the
        /// totals are rebuilt. It is active only when the extra table is enabled and no row is
        /// loading.
        /// </summary>
        private void editExtraTable_OnClickButton(object sender, EventArgs e)
        {
            if (billsPatterns.isShowExtraTable)
            {
                if (qry.IsRunGetRow == false)
                {
                    editExtraTableBottom.IsRate = !editExtraTableBottom.IsRate;
                    updateExtraTable();
                    reloadTotal();
                }
            }
        }

        /// <summary>
        /// Spreads a newly typed table-extra amount over the rows and recomputes the totals, under
        /// the same pattern and loading guards.
        /// </summary>
        private void editExtraTableBottom_TextChanged(object sender, EventArgs e)
        {
            if (billsPatterns.isShowExtraTable)
            {
                if (qry.IsRunGetRow == false)
                {
                    updateExtraTable();
                    reloadTotal();
                }
            }
        }

        private void textNumberTop_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Supplies the price menu of a row. It runs only when isChangePrice is set. The row's
        /// material and unit and the bill's store, cost, currency, customer, date and rate are
        /// passed to the grid, which fills price by reference.
        /// </summary>
        private void gridItems_OnClickPrice(object sender, EventArgs e, int row, ref ArbClass.MaterialPrices price)
        {
            if (isChangePrice)
            {
                try
                {
                    ArbPluginClass.BillItems item = getMatGrid(row);
                    ArbPluginClass.UnityItems unity = getUnityGrid(row);
                    string storeGUID = getStoreMainGUID();
                    string costGUID = getCostMainGUID();
                    string currGUID = getCurrencyMainGUID();
                    string custGUID = getCustomerMainGUID();
                    double currencyVal = getCurrencyMainVal();
                    string billDate = getDateBill().ToString();

                    // When isChangePrice is false or an exception occurs, price keeps whatever
                    // value the grid passed in.
                    gridItems.getMenuPrice(con, item, unity, storeGUID, costGUID, currGUID, custGUID, billDate, currencyVal, ref price);

                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("GalleVik700", ex);
                }
            }
        }

        /// <summary>
        /// Sets Qry to null on both first-payment fields.
        /// </summary>
        public void setNullFieldFirstPayment()
        {
            editFirstPaymentID.Qry = null;
            editFirstPayment.Qry = null;
        }

        /// <summary>
        /// Overridable and returns false in this class.
        /// </summary>
        protected virtual bool isMergeBill()
        {
            return false;
        }

        private void editExtraBottom_OnClickButton(object sender, EventArgs e)
        {
            editExtraBottom.IsRate = !editExtraBottom.IsRate;
            reloadTotal();
        }

        /// <summary>
        /// When the pattern allows edited numbers, the bill number taken by the query is replaced
        /// with the value in the top number field. Otherwise num keeps the query's own value.
        /// </summary>
        private void qry_OnEventChangeNumber(object sender, EventArgs e, ref int num)
        {
            if (billsPatterns.isAllowModifiedNumber)
            {
                num = editNumberTop.getInt();
            }
        }


        /// <summary>
        /// For row reports, the store comes from the row's own store column, while the cost always
        /// comes from the bill-level cost centre.
        /// </summary>
        private void gridItems_OnEventReportInfo(object sender, EventArgs e, int row, ref string storeGUID, ref string costGUID)
        {
            try
            {
                 storeGUID = getColStore (row);  
                 costGUID = getCostMainGUID();  
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik710", ex);
            }
        }

        /// <summary>
        /// When a bill is copied, this clears the grid's serial numbers and gives every material
        /// row a new item GUID. The updated item is written back so that the copy's rows carry
        /// identifiers of their own. uResult is not changed.
        /// </summary>
        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            gridItems.clearSerialNumber();
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                ArbPluginClass.BillItems item = getMatGrid(i);
                if (item != null)
                {
                    // The new GUID is assigned to the item object, and setMatGrid then stores that
                    // object back in the row.
                    item.guid = ArbDBGlobal.newGuid();
                    setMatGrid(i, item);
                }
            }
        }

        /// <summary>
        /// Warns when the same material appears in more than one row with the same unit, store,
        /// cost, expiry, size and colour. Every row is compared with each later row. Each repeated
        /// name is added to the message once, on its own line, and a single info box lists them
        /// all.
        /// </summary>
        private void checkRepeatMat()
        {
            try
            {
                string storeMat = "";
                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    ArbPluginClass.BillItems item = getMatGrid(i);
                    if (item != null)
                    {
                        ArbPluginClass.UnityItems unity = getUnityGrid(i);
                        string storeGUID = getColStore(i);
                        string costGUID = getColCost(i);
                        string usedDate= getExpiryGrid(i);
                        string size= getSizeGrid(i);
                        string color = getColorGrid(i);
                        for (int j = i + 1; j < gridItems.RowCount; j++)
                        {
                            ArbPluginClass.BillItems itemNext = getMatGrid(j);
                            if (itemNext != null)
                            {
                                if (item.matGUID.Equals(itemNext.matGUID))
                                {
                                    string storeGUIDNext = getColStore(j);
                                    string costGUIDNext = getColCost(j);
                                    string usedDateNext= getExpiryGrid(j);
                                    string sizeNext=getSizeGrid(j);
                                    string sizeNew = getSizeGrid(j);
                                    string colorNext = getColorGrid(j);
                                    ArbPluginClass.UnityItems unityNext = getUnityGrid(j);
                                    // Every one of these fields must match for two rows to count
                                    // as a repeat. A difference in any one of them, such as
                                    // expiry, lets the same material appear twice without a
                                    // warning.
                                    if (unity.id == unityNext.id && storeGUID.Equals(storeGUIDNext) && costGUID.Equals(costGUIDNext) && usedDate.Equals(usedDateNext) && size.Equals(sizeNew) && color.Equals(colorNext))
                                    {
                                        // The name is added only if it is not already in the
                                        // accumulated text, so a material repeated in three rows
                                        // is listed once.
                                        if (storeMat.IndexOf(item.matName) < 0)
                                        {
                                            storeMat = storeMat + Environment.NewLine + item.matName;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (!storeMat.Equals(""))
                {
                    showInfo(getLang( "Warning repeat the article in more than one record") + storeMat);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik697", ex);
            }
         
        }

        /// <summary>
        /// Only the material name column opens the material search form. uResult becomes true only
        /// when that form reports a selection, and any other column leaves it unchanged.
        /// </summary>
        private void gridItems_OnEventSearch(object sender, EventArgs e, int row, int col, string search, ref bool uResult)
        {
            try
            {
                if (col == (int)DefineGridBuying.Col.MatName)
                {
                    if (showFormSearchMaterials(row, search))
                    {
                        uResult = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik684", ex);
            }
         
        }

        /// <summary>
        /// Only the Notes column opens the customizable notes menu, using the conSync connection.
        /// uResult becomes true when the menu reports a choice.
        /// </summary>
        private void gridItems_OnEventTemplates(object sender, EventArgs e, int row, int col, string search, ref bool uResult)
        {
            try
            {
                if (col == (int)DefineGridBuying.Col.Notes)
                {
                    if (((ArbPluginGrid)gridItems).clickMenuCustomize(conSync(), getLang("Notes"), search, col, row))
                    {
                        uResult = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik684", ex);
            }
         
        }

        /// <summary>
        /// Sends a bill to the recycle bin by running the proSendBillRecycleBin stored procedure.
        /// It passes the bill GUID, the current user's GUID and the Delete action code, each
        /// formatted by the ArbDBConvert quoting helpers and joined into one statement.
        /// </summary>
        public void sendBillRecycleBin(string billGUID)
        {
            string sqlExp = "execute proSendBillRecycleBin " + ArbDBConvert.quotedGuid(billGUID) + "," + ArbDBConvert.quotedGuid(ArbDBUser.GuidValue) + "," + ArbDBConvert.quotedInt32((int)DefineData.BillRecylceBin.Delete);
            con.execSQL(sqlExp);
        }

    }

}
