/*
 * Saves a point-of-sale bill. The first createPos totals the line items, passes everything to the
 * second overload, then asks dbo.funCheckPos about the saved bill and reports a false result as an
 * invoice-sum error. The second overload gets the bill numbers from ArbPluginGlobal.getInfoBill,
 * inserts one Pos row, and calls saveDetail. saveDetail deletes any PosItems already under that
 * bill GUID, then inserts one row per non-null item whose quantity or bonus quantity is nonzero.
 * ArbDBSetting.isCheckBeforeSavingBill1 decides whether a failed check throws ExceptionQry or only
 * shows a warning.
 */
using System;

using QuasaLin;
using SolveRix;
using static DorleVel.ArbPluginClass;

namespace DorleVel
{
    public class ArbPluginPos
    {

        public void createPos(ArbDbForm form, ArbConnection con, string posGUID,
            string patternsGUID, string date, string datetime, string notesBill,
            int payType, string custGUID, string tableGUID,
            double disc, double discCelsius, double extra, double extraCelsius, double tax, double taxCelsius,
            double payCash, double payBank, string editorGUID, string userGUID, int typeBill, int addressID,
            int typeMerge, string billWebGUID, BillItems[] billItems)
        {

          
            // The bill is recorded in the default currency at rate 1, so the currencyVal
            // multiplications in saveDetail leave item amounts unchanged.
            string currencyGUID = ArbGlobal.infoDB.CurrencyDefGUID; 
            double currencyVal = 1;

            // получить сумму
            double total = 0;
            double total1 = 0;
            double totalFinal;
            double totalNet;

            for (int i = 0; i < billItems.Length; i++)
            {
                if (billItems[i] != null)
                {
                    double taxx = billItems[i].vat;
                    double total1x = (billItems[i].qty / billItems[i].fact * billItems[i].price);
                    // A VAT whose sign opposes the line value is folded into total1x and then
                    // zeroed, so it is not added a second time to the final line total. Example:
                    // qty 2, fact 1, price 10 and vat -3 give total1x 17 and taxx 0. With vat +3
                    // instead, total1x stays 20 and taxx stays 3.
                    if (taxx < 0 && total1x > 0)
                    {
                        total1x += taxx;
                    } else if (taxx > 0 && total1x < 0)
                    {
                        total1x += taxx;
                    }
                    if (taxx < 0 && total1x > 0)
                    {
                        taxx = 0;
                    }
                    else if (taxx > 0 && total1x < 0)
                    {
                        taxx = 0;
                    }

                    // Line final is base value plus extra minus disc plus the VAT kept above. For
                    // example, base 20, extra 1, disc 2 and taxx 3 give 22.
                    double totalFinalx = (billItems[i].qty / billItems[i].fact * billItems[i].price) + billItems[i].extra - billItems[i].disc + taxx;
                    total1 += total1x;
                    total += totalFinalx;
                }
            }

            totalFinal = total;
            // Bill-level discount, extra and tax are applied once, on top of the summed line
            // totals.
            totalFinal = totalFinal - disc + extra + tax;
            // Cash and bank are both subtracted, so the net is the final total minus
            // everything paid.
            totalNet = totalFinal - payCash - payBank;

            // Mind the argument order: local total1 fills the overload's totalMats and local total
            // fills its total1, so these end up in Pos.TotalMats and Pos.Total respectively.
            createPos(form, con, posGUID, patternsGUID, date, datetime, notesBill, payType, custGUID, tableGUID,
                total1, total, totalFinal, totalNet, disc, discCelsius, extra, extraCelsius, tax, taxCelsius, payCash, payBank, false,
                editorGUID, userGUID, currencyGUID, currencyVal, typeBill, addressID, typeMerge, billWebGUID, billItems);

            // check
            bool isRight1 = con.getValueBoolE(
                "select dbo.funCheckPos(" + ArbDBConvert.quotedGuid(posGUID) + ") as Res",
                "Res");

            // The check runs only after the Pos and PosItems rows have been inserted. With the
            // setting on, the ExceptionQry propagates to the caller; with it off, the user only
            // sees a warning.
            if (isRight1 == false)
            {
                string messg = "There is an error in the invoice sum";
                if(ArbDBSetting.isCheckBeforeSavingBill1 == true)
                {
                    throw new ExceptionQry(messg);
                }
                else
                {
                    form.showWarning(messg);
                }
            }
        }

        /// <summary>
        /// Callers supply the totals already computed; this overload only sums payments and item
        /// quantities itself.
        /// </summary>
        public void createPos(ArbDbForm form, ArbConnection con, string posGUID,
            string patternsGUID, string date, string datetime, string notesBill,
            int payType, string custGUID, string tableGUID,
            double totalMats, double total1, double totalFinal, double totalNet,
           double disc, double discCelsius, double extra, double extraCelsius, double tax, double taxCelsius,
             double payCash, double payBank, bool isImport, string editorGUID, string userGUID,
             string currencyGUID, double currencyVal, int typeBill, int addressID, int typeMerge, 
             string billWebGUID, BillItems[] billItems)
        {
            double cities = 0;
            for (int i = 0; i < billItems.Length; i++)
            {
                if (billItems[i] != null)
                {
                    // QtyItems counts base units, with each line adding (qty + bonusQty) / fact.
                    // For example, qty 6, bonus 2 and fact 4 add 2.
                    cities += (billItems[i].qty + billItems[i].bonusQty) / billItems[i].fact;
                }
            }

            double payment = payCash  + payBank;
            // PaymentID is 0 for cash only or no payment, 1 for bank only, and -1 when both cash
            // and bank are nonzero.
            int paymentType = 0;
            if (payCash != 0 && payBank != 0)
            {
                paymentType = -1;
            }
            else if (payBank != 0)
            {
                paymentType = 1;
            }

            // With branch consolidation off, the all-zero branch GUID goes to getInfoBill. With it
            // on, the branch is read from the pattern's PosPatterns row.
            string branchGUID = "00000000-0000-0000-0000-000000000000";
            if(ArbPluginSetting.isConsolidateNumberBranch== true)
            {
                branchGUID = con.getValueGuid("PosPatterns", "BranchGUID", "GUID = " + ArbDBConvert.quotedGuid(patternsGUID));
            }
            // Number and NumberDay come from infoBill and are bound into the insert below, so
            // numbering reflects what getInfoBill sees at the moment of saving.
            InfoBillPos infoBill = ArbPluginGlobal.getInfoBill(con, patternsGUID, DateTime.Now, true, true, typeMerge, branchGUID);

            string sql = " insert into Pos " +
                         " (Number, NumberDay, GUID, CustomerGUID, StateBill, HostGUID, TableGUID, Date, DateTime, DeliveryDate, TotalMats, Total, TotalFinal, TotalNet, Disc, DiscCelsius, Extra, ExtraCelsius, Tax, TaxCelsius, Printer, TypeBill, PayType, Payment, PaymentID, PayCash, PayBank, AddressID, Notes, QtyItems, PosPatternsGUID, IsExport, ExportGUID, WebGUID, CloseType, CurrencyGUID, CurrencyVal, ModifiedDate, UserCreateGUID, EditorGUID, UserGUID) " +
                         "  values " +
                         " (@Number, @NumberDay, @GUID,@CustomerGUID, @StateBill, @HostGUID, @TableGUID, @Date, @DateTime, @DeliveryDate, @TotalMats, @Total, @TotalFinal, @TotalNet, @Disc, @DiscCelsius, @Extra, @ExtraCelsius, @Tax, @TaxCelsius, @Printer, @TypeBill, @PayType, @Payment, @PaymentID, @PayCash, @PayBank, @AddressID, @Notes, @QtyItems, @PosPatternsGUID, @IsExport, @ExportGUID, @WebGUID, @CloseType, @CurrencyGUID, @CurrencyVal, @ModifiedDate, @UserCreateGUID, @EditorGUID, @UserGUID)";
            QuasaLin.ArbDbStatement stmt1 = con.compileStatement(sql);
            stmt1.bindInt("@Number", infoBill.number);
            stmt1.bindInt("@NumberDay", infoBill.numberDay);
            stmt1.bindGuid("@GUID", posGUID);

            stmt1.bindGuid("@CustomerGUID", custGUID);
            stmt1.bindInt("@StateBill", 0);
            stmt1.bindGuid("@HostGUID", "00000000-0000-0000-0000-000000000000");
            stmt1.bindGuid("@TableGUID", tableGUID);
            stmt1.bindDate("@Date", DateTime.Now);
            stmt1.bindDateTime("@DateTime", DateTime.Now);
            stmt1.bindDateTime("@DeliveryDate", DateTime.Now);
            stmt1.bindDouble("@TotalMats", totalMats);
            stmt1.bindDouble("@Total", total1);
            stmt1.bindDouble("@TotalFinal", totalFinal);
            stmt1.bindDouble("@TotalNet", totalNet);
            stmt1.bindDouble("@Disc", disc);
            stmt1.bindDouble("@DiscCelsius", discCelsius);
            stmt1.bindDouble("@Extra", extra);
            stmt1.bindDouble("@ExtraCelsius", extraCelsius);
            stmt1.bindDouble("@Tax", tax);
            stmt1.bindDouble("@TaxCelsius", taxCelsius);
            stmt1.bindInt("@Printer", 0);
            stmt1.bindInt("@TypeBill", typeBill);
            stmt1.bindInt("@PayType", payType);
            stmt1.bindDouble("@Payment", payment);
            stmt1.bindInt("@PaymentID", paymentType);
            stmt1.bindDouble("@PayCash", payCash);
            stmt1.bindDouble("@PayBank", payBank);
            stmt1.bindInt("@AddressID", addressID);
            
            stmt1.bindStr("@Notes", notesBill);
            stmt1.bindDouble("@QtyItems", cities);
            stmt1.bindGuid("@PosPatternsGUID", patternsGUID);
            stmt1.bindBool("@IsExport", false);
            stmt1.bindGuid("@ExportGUID", "00000000-0000-0000-0000-000000000000");
            stmt1.bindGuid("@WebGUID", billWebGUID);
            stmt1.bindInt("@CloseType", 0);
            stmt1.bindGuid("@CurrencyGUID", currencyGUID);
            stmt1.bindDouble("@CurrencyVal", currencyVal);
            stmt1.bindDateTime("@ModifiedDate", DateTime.Now);
            // The creator, editor and user columns of the Pos row all take ArbDBUser.GuidValue;
            // the userGUID argument goes only to the PosItems rows.
            stmt1.bindGuid("@UserCreateGUID", ArbDBUser.GuidValue);
            stmt1.bindGuid("@EditorGUID", ArbDBUser.GuidValue);
            stmt1.bindGuid("@UserGUID", ArbDBUser.GuidValue);
            stmt1.executeInsert();

            // сохранить элемманты детали
            saveDetail(form, con, posGUID, currencyVal, userGUID, billItems);
        }

        /// <summary>
        /// Deleting first means that calling this again for the same parent replaces the detail
        /// rows instead of duplicating them.
        /// </summary>
        private void saveDetail(ArbDbForm form, ArbConnection con, string parentGUID, double currencyVal, string userGUID, BillItems[] billItems)
        {

            string sql;
            sql = "delete from PosItems where ParentGUID = " + ArbDBConvert.quotedGuid(parentGUID);
            con.execSQL(sql);
            int number = 0;
            for (int i = 0; i < billItems.Length; i++)
            {
                if (billItems[i] != null && (billItems[i].qty != 0 || billItems[i].bonusQty != 0))
                {
                    // number counts only the lines actually written, so skipped null or
                    // zero-quantity entries leave no gaps. Entries with qty 0, 5 and 3 get numbers
                    // 1 and 2.
                    number++;
                    double qty = billItems[i].qty;
                    double bonusQty = billItems[i].bonusQty;
                    double price = billItems[i].price;
                    // Discount, extra, total and VAT are scaled by currencyVal while price and
                    // quantities are not.
                    double disc = billItems[i].disc * currencyVal;
                    double discCelsius = 0;
                    double extra = billItems[i].extra * currencyVal;
                    double extraCelsius = 0;
                    string batchNumber = "";
                    double totalFinal = billItems[i].getTotalFinal() * currencyVal;
                    double vat = (billItems[i].vat) * currencyVal;
                    double vatCelsius = billItems[i].vatRate;
                    double VATInclusive = 0;
                    double VATExclusive = 0;
                    // VAT is split by its sign relative to the quantity. The same sign goes to
                    // VATExclusive as is, and the opposite sign goes to VATInclusive negated. For
                    // example, qty 2 with vat -3 gives VATInclusive 3, while qty -2 with vat -3
                    // gives VATExclusive -3. A zero quantity or zero VAT leaves both at 0.
                    if (qty > 0)
                    {
                        if (vat > 0)
                        {
                            VATExclusive = vat;
                        }
                        if (vat < 0)
                        {
                            VATInclusive = vat * -1;
                        }
                    }
                    else if (qty < 0)
                    {
                        if (vat < 0)
                        {
                            VATExclusive = vat;
                        }
                        if (vat > 0)
                        {
                            VATInclusive = vat * -1;
                        }
                    }

                    string notes = billItems[i].notes;
                    // An all-zero item GUID is replaced inside the caller's array, so the caller
                    // sees the new GUID after saving.
                    if (billItems[i].guid.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        billItems[i].guid = ArbDBGlobal.newGuid();
                    }
                    int unity = billItems[i].unityID;
                    double fact = billItems[i].fact;
                    // A nonpositive unit factor aborts with the item name. The Pos header and item
                    // rows inserted earlier are not removed here.
                    if (fact <= 0)
                    {
                        string messg = "There is an error in the unit";
                        throw new ExceptionQry(ArbGlobal.getLang(messg) + ": " + billItems[i].matName);
                    }
                    if (qty != 0 || bonusQty != 0)
                    {

                        sql = " insert into PosItems ";
                        sql += " (Number, GUID, MaterialGUID, Price, Qty, VAT, VATInclusive, VATExclusive, VATCelsius, TotalFinal, Notes, BatchNumber, Printer, Unity, ModifiedDate, UserGUID, ParentGUID, Disc, DiscCelsius, Extra, ExtraCelsius, BonusQty, VatGUID, NumberOrder, IndexOffer, Size, Color) ";
                        sql += "  values  ";
                        sql += " (@Number, @GUID, @MaterialGUID, @Price, @Qty, @VAT, @VATInclusive, @VATExclusive, @VATCelsius, @TotalFinal, @Notes, @BatchNumber, @Printer, @Unity, @ModifiedDate, @UserGUID, @ParentGUID, @Disc, @DiscCelsius, @Extra, @ExtraCelsius, @BonusQty, @VatGUID, @NumberOrder, @IndexOffer, @Size, @Color)";
                        QuasaLin.ArbDbStatement stmt2 = con.compileStatement(sql);

                        stmt2.bindInt("@Number", number);
                        stmt2.bindGuid("@GUID", billItems[i].guid);
                        stmt2.bindGuid("@MaterialGUID", billItems[i].matGUID);
                        stmt2.bindDouble("@Price", price);
                        stmt2.bindDouble("@Qty", qty);
                        stmt2.bindDouble("@VAT", vat);
                        stmt2.bindDouble("@VATInclusive", VATInclusive);
                        stmt2.bindDouble("@VATExclusive", VATExclusive);
                        stmt2.bindDouble("@VATCelsius", vatCelsius);
                        stmt2.bindDouble("@TotalFinal", totalFinal);
                        stmt2.bindStr("@Notes", notes);
                        stmt2.bindStr("@BatchNumber", batchNumber);
                        stmt2.bindInt("@Printer", billItems[i].printer);
                        stmt2.bindInt("@Unity", unity);
                        stmt2.bindDateTime("@ModifiedDate", DateTime.Now);
                        stmt2.bindGuid("@UserGUID", userGUID);
                        stmt2.bindGuid("@ParentGUID", parentGUID);
                        stmt2.bindDouble("@Disc", disc);
                        stmt2.bindDouble("@DiscCelsius", discCelsius);
                        stmt2.bindDouble("@Extra", extra);
                        stmt2.bindDouble("@ExtraCelsius", extraCelsius);
                        stmt2.bindDouble("@BonusQty", bonusQty);
                        stmt2.bindGuid("@VatGUID", billItems[i].taxGUID);
                        stmt2.bindInt("@NumberOrder", billItems[i].numberOrder);
                        stmt2.bindInt("@IndexOffer", billItems[i].indexOffer);
                        stmt2.bindStr("@Size", billItems[i].size);
                        stmt2.bindStr("@Color", billItems[i].color);

                        stmt2.executeInsert();
                    }
                }
            }
        }

    }
}
