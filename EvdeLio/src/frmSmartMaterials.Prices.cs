/*
 * Runs the price tab of the smart materials form. Editing a row's material or unit reloads that
 * row's seven price levels and currency from the material record. The save button writes the
 * grid's prices back to the Materials table. Prices are shown divided by the row's currency rate,
 * which fullPrice keeps in the currency cell's Tag, and saving multiplies them back by that Tag.
 * The unit in column 1 picks which numbered set of price columns is written; generatingBarcode
 * uses the same unit-to-suffix mapping for barcode columns. Other handlers clear the active tab's
 * grid and enable the top panel by tab.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace EvdeLio
{
    public partial class frmSmartMaterials : frmCardMaterials
    {
        /// <summary>
        /// Gets a generated barcode for the material and stores it in the column picked by unity: 1
        /// to Barcode2, 2 to Barcode3, 3 to Barcode4, 4 to Barcode5, and any other value, 0
        /// included, to Barcode. Each update's where clause only matches when that column holds an
        /// empty string, so a barcode already stored is left unchanged.
        /// </summary>
        private void generatingBarcode(string matGUID, string matName , int unity)
        {
            var barcode = ArbPluginGlobal.getGeneratingBarcode(con, matGUID);
            // The log line "name_unity: barcode" is added before the update, so it appears even
            // when the update changes no row.
            editError.addLine(matName + "_" + unity.ToString() + ": " + barcode);

            if (unity == 1)
            {
                con.execSQL("update Materials set Barcode2 = " + ArbDBConvert.quotedStr(barcode) + " where Barcode2 = '' and GUID = " + ArbDBConvert.quotedGuid(matGUID));
            }
            else if (unity == 2)
            {
                con.execSQL("update Materials set Barcode3 = " + ArbDBConvert.quotedStr(barcode) + " where Barcode3 = '' and GUID = " + ArbDBConvert.quotedGuid(matGUID));
            }
            else if (unity == 3)
            {
                con.execSQL("update Materials set Barcode4 = " + ArbDBConvert.quotedStr(barcode) + " where Barcode4 = '' and GUID = " + ArbDBConvert.quotedGuid(matGUID));
            }
            else if (unity == 4)
            {
                con.execSQL("update Materials set Barcode5 = " + ArbDBConvert.quotedStr(barcode) + " where Barcode5 = '' and GUID = " + ArbDBConvert.quotedGuid(matGUID));
            }
            else
            {
                con.execSQL("update Materials set Barcode = " + ArbDBConvert.quotedStr(barcode) + " where Barcode = '' and GUID = " + ArbDBConvert.quotedGuid(matGUID));
            }
           
        }

        /// <summary>
        /// Gives column 0 a value of 2 and every other column 1; the col == 1 branch returns the
        /// same as the default, so the material column gets twice the size value of the rest.
        /// </summary>
        private double gridSmartPrice_OnColSize(object sender, EventArgs e, int col)
        {
            return (col == 0 ? 2 : col == 1 ? 1 :1);
        }

        private void gridSmartPrice_OnCellEndEditor(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var c = e.ColumnIndex;
                var r = e.RowIndex;

                // Editing any price column from 2 to 8 clears that cell's Tag. Column 9 is not in
                // this list, so the currency rate kept in its Tag survives edits to the prices.
                if (c == 2 || c == 3 || c == 4 || c == 5 ||
                    c == 6 || c == 7 || c == 8)
                {
                    gridSmartPrice[c,r].Tag = null;
                }

                // A material edit can return several rows. Entry i is filled into grid row r + i,
                // so three entries edited at row 5 fill rows 5, 6 and 7. Each entry's Hold is
                // parsed as the unit id, with 0 when it does not parse, and entries whose GUID
                // equals the all-zero GUID string are skipped.
                if (c == 0)
                {
                    var ms = gridSmartPrice.changeColumnMaterials(con, r, c);
                    if (ms != null)
                    {
                        for (int i = 0; i < ms.Length; i++)
                        {
                            if (!ms[i].GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                                fullUnityPrice(ms[i].GuidValue, ArbConvert.StrToInt(ms[i].Hold, 0), r + i);
                        }
                    }
                }

                // Changing the unit reloads the row's prices for the new unit through fullPrice.
                if (c == 1)
                {
                    changeUnityPrice(r);
                }

                // The query is flagged as changed after an edit in any column, even when no branch
                // above ran.
                qry.setChangeTrue();
            }
            catch (Exception eError)
            {
                // Errors are only logged under this code; the user sees no message.
                ArbGlobal.addError("EvdeLio682", eError);
            }
        }

        /// <summary>
        /// Fills the unit cell for the given material and unit id, then writes the returned prices
        /// into the same row. This is the only method here that the other form code can call.
        /// </summary>
        public void fullUnityPrice(string guid, int unityID, int row)
        {
            var pr = gridSmartPrice.fullUnity(guid, unityID, row , con ,1 , "");
            fullPrice(row, pr);

        }

        void changeUnityPrice(int row)
        {
            // This path uses the connection from conSync(), while fullUnityPrice uses con.
            var pr = gridSmartPrice.changeUnity(row, conSync() , 0 , 1, "");
            fullPrice(row, pr);

        }

        /// <summary>
        /// Writes each price level into columns 2 to 8 divided by the currency rate. For example, a
        /// consumer price of 14.2 with currencyVal 0.71 shows as 20. Column 9 gets the currency
        /// code, and its Tag keeps the rate that buttonSavePrice_Click multiplies back.
        /// </summary>
        void fullPrice(int row, ArbClass.MaterialPrices prices)
        {
            gridSmartPrice.setPrice(2, row, prices.consumer / prices.currencyVal);
            gridSmartPrice.setPrice(3, row, prices.wholesale / prices.currencyVal);
            gridSmartPrice.setPrice(4, row, prices.wholesaleHalf / prices.currencyVal);
            gridSmartPrice.setPrice(5, row, prices.distributor / prices.currencyVal);
            gridSmartPrice.setPrice(6, row, prices.export / prices.currencyVal);
            gridSmartPrice.setPrice(7, row, prices.mafraq / prices.currencyVal);
            gridSmartPrice.setPrice(8, row, prices.offer / prices.currencyVal);
            gridSmartPrice.setValue(9, row, prices.currencyCode);
            gridSmartPrice[9, row].Tag = prices.currencyVal;
        }

        /// <summary>
        /// Reports this form as the parent and the GUID of the material in column 0 of the
        /// requested row. guid is set to the all-zero GUID string first, so every path that does
        /// not throw leaves it with a value. It is replaced only when the cell holds a DBRow whose
        /// GUID differs from that string.
        /// </summary>
        private void gridSmartPrice_OnGetGUID(object sender, EventArgs e, ref ArbClass.EventGridProperty property, ref QuasaLin.ArbDbForm parentForm, ref string guid)
        {
            try
            {
                parentForm = this;
                guid = "00000000-0000-0000-0000-000000000000";
                if (gridSmartPrice[0, property.row].Value != null)
                {
                    if (gridSmartPrice[0, property.row].Value is ArbDBClass.DBRow)
                    {
                        ArbDBClass.DBRow item = (ArbDBClass.DBRow)gridSmartPrice[0, property.row].Value;
                        if (item != null)
                        {
                            if (!item.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                guid = item.GuidValue;
                                
                            }
                        }
                    }
                }
            }
            catch (Exception eError)
            {
                ArbGlobal.addError("EvdeLio170", eError);
            }
        }

        /// <summary>
        /// Saves only when ArbDBUser.isModified("card_materials") is true and the user confirms.
        /// All row updates run in one transaction, so an exception on any row rolls back every
        /// earlier row, logs the error and shows its message.
        /// </summary>
        private void buttonSavePrice_Click(object sender, EventArgs e)
        {
            if (ArbDBUser.isModified("card_materials"))
            {
                if (showQuestion("Do you want to continue the process?"))
                {
                    showDialogWaiting("");
                    try
                    {
                        // The progress maximum is the full row count, but progress only advances
                        // for rows holding a DBRow, so the bar can stop short of the maximum.
                        this.setMaxProgress(gridSmartPrice.RowCount);
                        con.transactionBegin();
                        for (int rowIDX = 0; rowIDX < gridSmartPrice.RowCount; rowIDX++)
                        {

                            // Rows whose column 0 is empty or not a DBRow are skipped and write
                            // nothing.
                            if (gridSmartPrice[0, rowIDX].Value != null)
                            {
                                if (gridSmartPrice[0, rowIDX].Value is ArbDBClass.DBRow)
                                {
                                    this.IncProgress();
                                    ArbDBClass.DBRow item = (ArbDBClass.DBRow)gridSmartPrice[0, rowIDX].Value;
                                    ArbPluginClass.UnityItems unity = gridSmartPrice.getUnityItems(1, rowIDX, item.NameShow , true);
                                    // The rate comes from the Tag that fullPrice set when the row
                                    // was loaded.
                                    var currencyVal = ArbConvert.StrToDouble(gridSmartPrice[9, rowIDX].Tag);

                                    // Converts the shown prices back by the rate. For example, 20
                                    // shown with a rate of 0.71 is saved as 14.2, the reverse of
                                    // the division in fullPrice.
                                    double PriceConsumer = gridSmartPrice.getPrice(2, rowIDX) * currencyVal;
                                    double PriceWholesale = gridSmartPrice.getPrice(3, rowIDX) * currencyVal;
                                    double PriceWholesaleHalf = gridSmartPrice.getPrice(4, rowIDX) * currencyVal;
                                    double PriceDistributor = gridSmartPrice.getPrice(5, rowIDX) * currencyVal;
                                    double PriceExport = gridSmartPrice.getPrice(6, rowIDX) * currencyVal;
                                    double PriceMafraq = gridSmartPrice.getPrice(7, rowIDX) * currencyVal;
                                    double PriceOffer = gridSmartPrice.getPrice(8, rowIDX) * currencyVal;

                                    // ModifiedDate is set on every saved row, whichever unit it
                                    // has.
                                    var value = " update Materials set " +
                                        " ModifiedDate = " + ArbDBConvert.quotedDateTimeNow();

                                    // The unit id picks the column suffix id + 1: 4 writes the
                                    // ...5 columns, 3 the ...4, 2 the ...3, 1 the ...2, and any
                                    // other id the unsuffixed columns. This matches the barcode
                                    // mapping in generatingBarcode.
                                    if (unity.id == 4)
                                    {
                                        value += ", Consumer5 = " + ArbDBConvert.quotedDouble(PriceConsumer);
                                        value += ", Wholesale5 = " + ArbDBConvert.quotedDouble(PriceWholesale);
                                        value += ", WholesaleHalf5 = " + ArbDBConvert.quotedDouble(PriceWholesaleHalf);
                                        value += ", Distributor5 = " + ArbDBConvert.quotedDouble(PriceDistributor);
                                        value += ", Export5 = " + ArbDBConvert.quotedDouble(PriceExport);
                                        value += ", Mafraq5 = " + ArbDBConvert.quotedDouble(PriceMafraq);
                                        value += ", Offer5 = " + ArbDBConvert.quotedDouble(PriceOffer);
                                    }
                                    else if (unity.id == 3)
                                    {
                                        value += ", Consumer4 = " + ArbDBConvert.quotedDouble(PriceConsumer);
                                        value += ", Wholesale4 = " + ArbDBConvert.quotedDouble(PriceWholesale);
                                        value += ", WholesaleHalf4 = " + ArbDBConvert.quotedDouble(PriceWholesaleHalf);
                                        value += ", Distributor4 = " + ArbDBConvert.quotedDouble(PriceDistributor);
                                        value += ", Export4 = " + ArbDBConvert.quotedDouble(PriceExport);
                                        value += ", Mafraq4 = " + ArbDBConvert.quotedDouble(PriceMafraq);
                                        value += ", Offer4 = " + ArbDBConvert.quotedDouble(PriceOffer);
                                    }
                                    else if (unity.id == 2)
                                    {
                                        value += ", Consumer3 = " + ArbDBConvert.quotedDouble(PriceConsumer);
                                        value += ", Wholesale3 = " + ArbDBConvert.quotedDouble(PriceWholesale);
                                        value += ", WholesaleHalf3 = " + ArbDBConvert.quotedDouble(PriceWholesaleHalf);
                                        value += ", Distributor3 = " + ArbDBConvert.quotedDouble(PriceDistributor);
                                        value += ", Export3 = " + ArbDBConvert.quotedDouble(PriceExport);
                                        value += ", Mafraq3 = " + ArbDBConvert.quotedDouble(PriceMafraq);
                                        value += ", Offer3 = " + ArbDBConvert.quotedDouble(PriceOffer);
                                    }
                                    else if (unity.id == 1)
                                    {
                                        value += ", Consumer2 = " + ArbDBConvert.quotedDouble(PriceConsumer);
                                        value += ", Wholesale2 = " + ArbDBConvert.quotedDouble(PriceWholesale);
                                        value += ", WholesaleHalf2 = " + ArbDBConvert.quotedDouble(PriceWholesaleHalf);
                                        value += ", Distributor2 = " + ArbDBConvert.quotedDouble(PriceDistributor);
                                        value += ", Export2 = " + ArbDBConvert.quotedDouble(PriceExport);
                                        value += ", Mafraq2 = " + ArbDBConvert.quotedDouble(PriceMafraq);
                                        value += ", Offer2 = " + ArbDBConvert.quotedDouble(PriceOffer);
                                    }
                                    else
                                    {
                                        value += ", Consumer = " + ArbDBConvert.quotedDouble(PriceConsumer);
                                        value += ", Wholesale = " + ArbDBConvert.quotedDouble(PriceWholesale);
                                        value += ", WholesaleHalf = " + ArbDBConvert.quotedDouble(PriceWholesaleHalf);
                                        value += ", Distributor = " + ArbDBConvert.quotedDouble(PriceDistributor);
                                        value += ", Export = " + ArbDBConvert.quotedDouble(PriceExport);
                                        value += ", Mafraq = " + ArbDBConvert.quotedDouble(PriceMafraq);
                                        value += ", Offer = " + ArbDBConvert.quotedDouble(PriceOffer);
                                    }
                                    // Rows are matched by GUID alone, so when the same material
                                    // and unit appear in two grid rows, the later row's prices
                                    // overwrite the earlier ones.
                                    value += " where GUID = " + ArbDBConvert.quotedGuid(item.GuidValue);

                                    con.execSQL(value);
                                }
                            }
                        }
                        // Commits only after every row has been written.
                        con.transactionSuccess();
                        showMes("Save successfully");
                    }
                    catch (Exception eError)
                    {
                        con.transactionRollback();
                        ArbGlobal.addError("EvdeLio756", eError);
                        showError(eError.Message);
                    }

                    // The catch does not rethrow, so the waiting dialog is closed after both
                    // success and failure.
                    closeDialogWaiting1();
                }
            }
        }

        /// <summary>
        /// Clears the grid of the selected tab after confirmation. Any tab other than prices or
        /// barcode clears gridSmartInupt.
        /// </summary>
        private void buttonEmpty_Click(object sender, EventArgs e)
        {
            try
            {
                if (showQuestion("Do you want to continue the process?"))
                {
                   
                    if (tabSmartMain.SelectedTab == tabSmartPrices)
                    {
                        
                        gridSmartPrice.clearGrid();
                    }
                    else  if (tabSmartMain.SelectedTab == tabSmartBarcode)
                    {

                        gridSmartBarcode.clearGrid();
                    }
                    else
                    {
                        gridSmartInupt.clearGrid();
                    }
                }
            }
            catch (Exception eError)
            {
                ArbGlobal.addError("EvdeLio144", eError);
            }
        }

        private void tabSmartMain_SelectedIndexChanged(object sender, EventArgs e)
        {
           
                // The top panel is enabled only on the prices, input and barcode tabs and disabled
                // on any other tab.
                panelTop.Enabled = (tabSmartMain.SelectedTab == tabSmartPrices ||
                    tabSmartMain.SelectedTab == tabSmartInput || tabSmartMain.SelectedTab == tabSmartBarcode);
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only when called with disposing true, while the
            // base Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

 

}
