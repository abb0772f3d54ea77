/*
 * Applies promotional offers to the POS bill grid and adds materials to it. It also provides
 * payment-term checks, bill deletion, image loading and the weight-materials picker. Every
 * addMaterial/addMaterials overload ends in the nine-argument addMaterials, which checks
 * permission, resolves unit, price and quantity, and appends a grid row. When isOffer is true it
 * then calls setOffersMaterialsAll, which picks one of three offer strategies from Setting flags.
 * The lowest-price and total strategies share the isStartOfferSetting flag and the offerSetting
 * array, which cache offer definitions after the first query. Offer results are written back
 * through the grid setters, tagged with setGridOffer, and followed by reloadTotal.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace BelmeTix
{
    public partial class FormPosBase : FormLibraryPos
    {
        /// <summary>
        /// Returns false and warns when the main pay type breaks paymentTerms.type. Type 1 allows
        /// only pay type 0, type 2 only 1, type 3 only 2, and type 5 allows 0 or 2; any other type
        /// allows all. Example: type 2 with pay type 0 fails and shows the cash warning.
        /// </summary>
        bool checkPaymentTerms()
        {
            // When the pattern does not use payment terms, every pay type passes.
            if (!posPatterns.isPaymentTerms) return true;

            bool result = true;
            int type = getEditPayTypeMain().getNumber();

            if (paymentTerms.type == 1 && type != 0) result = false;
            if (paymentTerms.type == 2 && type != 1) result = false;
            if (paymentTerms.type == 3 && type != 2) result = false;
            if (paymentTerms.type == 5 && type != 0 && type != 2) result = false;

            // Warnings exist only for pay types 0, 1 and 2, so a failure with another pay type
            // number returns false without a message.
            if (!result && type == 0) showWarning("The invoice cannot be saved on cash, does not comply with the payment terms");
            if (!result && type == 1) showWarning("The invoice cannot be saved on futures, does not comply with the payment terms");
            if (!result && type == 2) showWarning("The invoice cannot be saved on bank, does not comply with the payment terms");

            return result;
        }

        /// <summary>
        /// Forwards the selected row's GUID to setDeleteNotFinal and leaves uResult as it was.
        /// </summary>
        private void qry_OnEventDeleteNotFinal(object sender, EventArgs e, QuasaLin.QryRow qryRow, ref bool uResult)
        {
            setDeleteNotFinal(qryRow.GUID);
        }

        private void setDeleteNotFinal(string posGUID)
        {
            // Passes the bill GUID, the current user's GUID and the integer 1 to
            // proSendPosRecycleBin, each through the ArbDBConvert quoting helpers.
            string text = "execute proSendPosRecycleBin " + QuasaLin.ArbDBConvert.quotedGuid(posGUID) + "," 
                + QuasaLin.ArbDBConvert.quotedGuid(QuasaLin.ArbDBUser.GuidValue) + "," 
                + QuasaLin.ArbDBConvert.quotedInt32(1);

            con.execSQL(text);
            // Balances are refreshed right after the procedure runs so they reflect the removed
            // bill.
            new DorleVel.ArbPluginRefreshDatabase().updateQuickBalance(con, false, false, true);
        }

        private void menuGiftCard_Click(object sender, EventArgs e)
        {
            // Lists only bills whose PayType is 4, passing the text of menuGridInternal rather
            // than this item's own text.
            showBillGrid("PayType = " + QuasaLin.ArbDBConvert.quotedInt32(4), menuGridInternal.Text);
        }

        /// <summary>
        /// After any cell edit, focus goes back to the barcode input so the next entry lands there.
        /// </summary>
        protected override void CellEndEditGrid(int col, int row)
        {
            setFocusBarcode();
        }

        public void showWeightMaterials()
        {
            // Any failure while building or showing the picker is logged under its error key
            // instead of being thrown.
            try
            {
                bool isNotShowGroups = false;
                // getDefGroupGUID also sets isNotShowGroups through the ref argument, so both
                // values come from a single call.
                string defGroupGUID = getDefGroupGUID(ref isNotShowGroups);

                FormWeightMaterials frm = new FormWeightMaterials();
                frm.con = con;
                frm.act = this;
                frm.defStoreGUID = getStoreMainGUID();
                frm.priceField = priceField();
                frm.defGroupGUID = defGroupGUID;
                frm.isNotShowGroups = isNotShowGroups;
                frm.isMultiGUID = true;

                // setLang and reloadGroups run only after every field above is assigned; the form
                // is then shown modeless and owned by this form.
                frm.setLang();
                frm.reloadGroups();
                frm.Show(this);
            }
            catch( Exception e)
            {
                SolveRix.ArbGlobal.addError("BelmeTix749", e);
            }
        }

        public void reloadImageDef(SolveRix.ArbPictureBox pictureBoxMat)
        {
            // Looks up the company's image file and uses it only if it exists on disk; otherwise
            // the built-in print logo is shown.
            string fileImage = SolveRix.ArbFiles.getFileImage(SolveRix.ArbGlobal.companyInfo.GUID);
            bool isFile = File.Exists(fileImage);
            if (isFile)
            {
                pictureBoxMat.ImageLocation = fileImage;
            }
            else
            {
                pictureBoxMat.Image = SolveRix.ArbResources.getLogoPrint();
            }
        }

        public void reloadImage(SolveRix.ArbPictureBox pictureBoxMat, string guid)
        {
            try
            {
                // Each of three cases falls back to the company default: the all-zero GUID string,
                // no file path, or a path that is not on disk.
                if (guid == "00000000-0000-0000-0000-000000000000")
                {
                    reloadImageDef(pictureBoxMat);
                    return;
                }

                string fileImage = SolveRix.ArbFiles.getFileImage(guid);

                if (fileImage == null)
                {
                    reloadImageDef(pictureBoxMat);
                    return;
                }

                if (!File.Exists(fileImage))
                {
                    reloadImageDef(pictureBoxMat);
                    return;
                }

                // ImageLocation is given the path rather than a loaded Image, so the picture box
                // loads the file itself.
                pictureBoxMat.ImageLocation = fileImage;
            }
            catch (Exception e)
            {
                SolveRix.ArbGlobal.addError("BelmeTix401", e);
            }
        }

        public void setOffersMaterialsAll()
        {
            // The flags are checked in a fixed order and at most one strategy runs: lowest price
            // first, then grand total, then per-item.
            if (Setting.isOffersLowestPrice)
            {
                setOffersLowestPrice();
                return;
            }

            if (Setting.isOffersGrantTotal)
            {
                setOffersTotalMaterials();
                return;
            }

            if (Setting.isOffersGrantOne)
            {
                setOffersMaterialsOne();
            }
        }

        public void setOffersMaterialsOne()
        {
            try
            {
                // Works only on the selected grid row; -1 means nothing is selected and no offer
                // is applied.
                int index = gridItems.getRowSelect();
                if (index == -1) return;

                DorleVel.ArbPluginClass.BillItems mat = getMatGrid(index);
                if (mat is null) return;
                if (mat.matGUID.Equals("00000000-0000-0000-0000-000000000000")) return;

                // Converts the row quantity to base units using the unit's factor, and keeps 1
                // when the cell holds no UnityItems. Example: 2 in a unit with factor 12 gives 24.
                double unityFact = 1;
                if ((gridItems[IndexColUnity, index].Value != null))
                {
                    if (gridItems[IndexColUnity, index].Value is DorleVel.ArbPluginClass.UnityItems)
                    {
                        DorleVel.ArbPluginClass.UnityItems ui = (DorleVel.ArbPluginClass.UnityItems)gridItems[IndexColUnity, index].Value;
                        unityFact = ui.fact;
                    }
                }

                double qty = getQtyGrid(index) * unityFact;
                // The procedure returns the offer rows for this material and pattern; each row
                // supplies QtyMain, Qty, Price, GUID and the name field.
                string text = " exec proOffersMaterialsOne " + QuasaLin.ArbDBConvert.quotedGuid(mat.matGUID) 
                    + ", " + QuasaLin.ArbDBConvert.quotedGuid(patternsGUID); 

                QuasaLin.ArbDbCursor c = conSync().rawQuery(text);
                int index_count = c.getCountRow();
                if (index_count == 0) return;

                // mult is how many times the row meets the offer threshold. Example: qty 30 with
                // QtyMain 10 gives mult 3. A result of 0 is raised to 1, and a quantity below
                // QtyMain applies nothing.
                long mult = 1;
                double ofq = 0d;
                c.moveToFirst();
                if (!c.isAfterLast())
                {
                    ofq = c.getDouble("QtyMain");
                    if (qty < ofq) return;
                    mult = SolveRix.ArbConvert.doubleToInt64(qty / ofq);
                    if (mult == 0) mult = 1;
                }

                // Picks one of three paths. A single offer row with the window setting off is
                // added automatically. Several rows with isOffersMoreMats are all added. Every
                // other case falls through to the selection dialog loop.
                if(index_count == 1 && !Setting.isOffersShowWindow)
                {
                    c.moveToFirst();
                    if(!c.isAfterLast())
                    {
                        mult = SolveRix.ArbConvert.doubleToInt64(qty / ofq);
                        if (mult == 0) mult = 1;

                        if (index_count == 1 && !Setting.isOffersShowWindow)
                        {
                            string matName = c.getStr(QuasaLin.ArbDBGlobal.getFieldName());
                            string matGUID = c.getGuid("GUID");
                            double matPrice = c.getDouble("Price");
                            // The offer quantity is scaled by mult. Example: Qty 1 and mult 3 put
                            // 3 on the added row.
                            double matQty = c.getDouble("Qty") * mult;

                            setGridNotes(matName, 0);
                            // isNew is true and isOffer is false, so the added row gets its own
                            // line and does not start another offer evaluation from addMaterials.
                            addMaterials(matGUID, "00000000-0000-0000-0000-000000000000", true, false);

                            // Relies on addMaterials leaving the new row current, and stops if
                            // that row is not a material row.
                            int gridRow = gridItems.CurrentRow.Index;
                            if (gridRow == -1) return;
                            if (!isMatGrid(gridRow)) return;

                            setPriceGrid(gridRow, matPrice);
                            setQtyGrid(gridRow, matQty);

                            // Tags the added row with the source row's 1-based position (row 0 is
                            // tagged 1). These positive tags differ from the negative tags used by
                            // total offers.
                            setGridOffer(gridRow, index + 1);

                            // A unit is applied only when both the offer-unit setting and the
                            // pattern's unit field are on; changeUnity returning -1 leaves the
                            // unit unchanged.
                            if (Setting.isOffersShowUnity)
                            {
                                int unity = -1;
                                if (posPatterns.isFieldUnity) unity = changeUnity(matGUID);
                                if (unity != -1)
                                {
                                    fullUnity(null, matGUID, unity, gridRow, true);
                                }
                            }

                            // Selection returns to the source row before totals are recalculated.
                            selectGridRow(index);
                            reloadTotal();
                            return;
                        }
                    }
                }
                else if (index_count > 1 && Setting.isOffersMoreMats)
                {
                    c.moveToFirst();
                    while (!c.isAfterLast())
                    {
                        // The multiplier comes from the same qty and ofq on every pass, so each
                        // offer row is scaled by the same factor.
                        mult = SolveRix.ArbConvert.doubleToInt64(qty / ofq);
                        if (mult == 0) mult = 1;

                        string matName = c.getStr(QuasaLin.ArbDBGlobal.getFieldName());
                        string matGUID = c.getGuid("GUID");
                        double matPrice = c.getDouble("Price");
                        double matQty = c.getDouble("Qty") * mult;

                        setGridNotes(matName, 0);
                        addMaterials(matGUID, "00000000-0000-0000-0000-000000000000", true, false);

                        int gridRow = gridItems.CurrentRow.Index;
                        if (gridRow == -1) return;
                        if (!isMatGrid(gridRow)) return;

                        setPriceGrid(gridRow, matPrice);
                        setQtyGrid(gridRow, matQty);

                        setGridOffer(gridRow, index + 1);

                        if (Setting.isOffersShowUnity)
                        {
                            int unity = -1;
                            if (posPatterns.isFieldUnity) unity = changeUnity(matGUID);
                            if (unity != -1)
                            {
                                fullUnity(null, matGUID, unity, gridRow, true);
                            }
                        }

                        // Selection is restored to the source row after each added row, because
                        // addMaterials moves the current row.
                        selectGridRow(index);

                        c.moveToNext();
                    }

                    reloadTotal();
                    return;
                }

                // The dialog opens mult times, once per earned unit of the offer. Each OK adds one
                // row with the picked price and the picked Qty, which is not multiplied. A cancel
                // skips only that round.
                for (int i = 1; i <= mult; i++)
                {
                    QuasaLin.ArbFormSearchBox frmSearch = new QuasaLin.ArbFormSearchBox();
                    frmSearch.buttonBox.reloadProperties("penel_viewPosOffers_pos_base_search");

                    frmSearch.FieldGUID = "GUID";
                    frmSearch.FieldNumber = "Number";
                    frmSearch.FieldCode = "Code"; 
                    frmSearch.FieldPrice = "Price";
                    frmSearch.FieldHold = "Qty";
                    frmSearch.FieldColor = "Color";
                    frmSearch.FieldName = QuasaLin.ArbDBGlobal.getFieldName();
                    frmSearch.TableName = "viewPosOffers";
                    frmSearch.OrderBy = "NumberItems"; 

                    frmSearch.IsShowCode = false;
                    // Buttons are laid out as a square of notesCountWin by notesCountWin, and
                    // restartSettingRowCol applies the new counts.
                    frmSearch.buttonBox.ColCount = Setting.notesCountWin;
                    frmSearch.buttonBox.RowCount = Setting.notesCountWin;
                    frmSearch.buttonBox.restartSettingRowCol();
                    frmSearch.buttonBox.IsStyleColor = false;

                    frmSearch.SetLang(Lang);
                    frmSearch.con = conSync();
                    frmSearch.IsSync = false;
                    // The dialog is given the cursor already returned by the procedure, so it
                    // lists exactly those offer rows.
                    frmSearch.setDbCursor(c);

                    frmSearch.ReloadGridCalls();
                    if (frmSearch.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        string guid = frmSearch.GuidSelect;

                        setGridNotes(frmSearch.NameSelect, 0);
                        addMaterials(guid, "00000000-0000-0000-0000-000000000000", true, false);

                        int gridRow = gridItems.CurrentRow.Index;
                        if (gridRow == -1) return;
                        if (!isMatGrid(gridRow)) return;

                        setPriceGrid(gridRow, SolveRix.ArbConvert.StrToDouble(frmSearch.PriceSelect));
                        setQtyGrid(gridRow, SolveRix.ArbConvert.StrToDouble(frmSearch.HoldSelect));

                        setGridOffer(gridRow, index + 1);

                        if (Setting.isOffersShowUnity)
                        {
                            int unity = -1;
                            if (posPatterns.isFieldUnity) unity = changeUnity(guid);
                            if (unity != -1)
                            {
                                fullUnity(null, guid, unity, gridRow, true);
                            }
                        }

                        reloadTotal();

                        selectGridRow(index);
                    }
                }
            }
            catch (Exception e)
            {
                SolveRix.ArbGlobal.addError("BelmeTix697", e);
            }
        }

        private void setOffersLowestPrice()
        {
            try
            {
                // Offer definitions of Type 2 that include this pattern as a source are queried
                // once and cached in offerSetting. The flag is cleared before the query, so an
                // empty result is not retried until the flag is set again. The
                // setOffersTotalMaterials path reads and writes the same flag and cache.
                if (isStartOfferSetting)
                {
                    isStartOfferSetting = false;
                    string txt = " select GroupGUID, MaterialGUID from OffersForm where (OffersForm.Type = 2) ";
                    txt += " and (" + QuasaLin.ArbDBConvert.quotedGuid(patternsGUID) + " in " +
                        "(select OffersFormSource.PatternGUID from OffersFormSource where OffersFormSource.ParentGUID = OffersForm.GUID) ) \t";

                    QuasaLin.ArbDbCursor c = conSync().rawQuery(txt);
                    if (c.getCountRow() == 0) return;

                    offerSetting = new ClassPOS.OfferSetting[c.getCountRow()];

                    c.moveToFirst();
                    int index = -1;
                    while (!c.isAfterLast())
                    {
                        index++;
                        offerSetting[index] = new ClassPOS.OfferSetting();
                        offerSetting[index].groupGUID = c.getGuid("GroupGUID");
                        offerSetting[index].materialGUID = c.getGuid("MaterialGUID");

                        c.moveToNext();
                    }
                }

                // Each cached definition is applied in turn with its group and material GUIDs.
                if (offerSetting != null)
                {
                    for (int i = 0; i < offerSetting.Length; i++)
                    {
                        setOffersLowestPrice(offerSetting[i].groupGUID, offerSetting[i].materialGUID);
                    }
                }
            }
            catch (Exception e)
            {
                SolveRix.ArbGlobal.addError("BelmeTix701", e);
            }
        }

        /// <summary>
        /// Scans the cursor from its first row and compares GUIDs case-insensitively by
        /// upper-casing both sides. It leaves the cursor moved, so callers must call moveToFirst
        /// before reading it again.
        /// </summary>
        private bool isOfferMaterial(QuasaLin.ArbDbCursor c, string matGUID)
        {
            c.moveToFirst();
            while(!c.isAfterLast())
            {
                if (c.getGuid("MaterialGUID".ToUpper()).Equals(matGUID.ToUpper())) return true;
                c.moveToNext();
            }

            return false;
        }

        /// <summary>
        /// Recomputes lowest-price discounts for one offer definition. It clears the discounts on
        /// matching rows, adds up their base-unit quantity, then gives the discount to the cheapest
        /// units first, up to mult units.
        /// </summary>
        private void setOffersLowestPrice(string groupGUID, string materialGUID)
        {
            string text = " exec proOffersLowestPrice " + QuasaLin.ArbDBConvert.quotedGuid(materialGUID)
                + ", " + QuasaLin.ArbDBConvert.quotedGuid(groupGUID)
                + ", " + QuasaLin.ArbDBConvert.quotedGuid(patternsGUID);

            QuasaLin.ArbDbCursor c = conSync().rawQuery(text);
            int index_count = c.getCountRow();
            if (index_count == 0) return;

            c.moveToFirst();
            // Clears both discount columns on every grid row whose material appears in the offer
            // result, so earlier discounts do not pile up when the offer is recalculated.
            while (!c.isAfterLast())
            {
                string matGUIDOffer = c.getGuid("MaterialGUID").ToUpper();

                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    DorleVel.ArbPluginClass.BillItems item = getMatGrid(i);
                    
                    if (!(item is null) && item.matGUID.ToUpper().Equals(matGUIDOffer))
                    {
                        setDiscGrid(i, 0);
                        setDiscCelsiusGrid(i, 0);
                        SolveRix.ArbGlobal.addMes("Clear row: " + i.ToString());
                    }
                }

                c.moveToNext();
            }

            // isAvailable marks the rows counted toward the offer, so only those rows are sorted
            // and discounted below.
            bool[] isAvailable = new bool[gridItems.RowCount];
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                isAvailable[i] = false;
            }

            double qty = 0;
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                DorleVel.ArbPluginClass.BillItems item = getMatGrid(i);
                if (!(item is null) && isOfferMaterial(c, item.matGUID))
                {
                    DorleVel.ArbPluginClass.UnityItems unity = getUnityGrid(i);
                    // Despite the name, unityFact holds the row quantity in base units (quantity
                    // times unit factor).
                    double unityFact = getQtyGrid(i) * unity.fact;

                    qty += unityFact;
                    isAvailable[i] = true;
                }
            }

            c.moveToFirst();
            if (!c.isAfterLast())
            {
                double discOffer = c.getDouble("DiscOffer");
                bool isDiscRate = c.getBool("IsDiscRate");
                double ofq = c.getDouble("QtyMain");
                // DiscOffer, IsDiscRate and QtyMain come from the first offer row. When the
                // combined quantity is below QtyMain, the discounts stay cleared.
                if (qty < ofq) return;

                long mult = SolveRix.ArbConvert.doubleToInt64(qty / ofq);
                if (mult == 0) mult = 1;

                int[] indexSort = new int[gridItems.RowCount];
                double[] priceSort = new double[gridItems.RowCount];
                // indexSortCount is the last filled slot, or -1 when no row matched; the bubble
                // sort compares slots i and i+1 up to it.
                int indexSortCount = -1;
                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    if (isAvailable[i])
                    {
                        DorleVel.ArbPluginClass.UnityItems unity = getUnityGrid(i);
                        // Prices are compared per base unit (row price divided by factor), so rows
                        // in different units sort on the same scale.
                        double matPrice = getPriceGrid(i) / unity.fact;

                        indexSortCount++;
                        indexSort[indexSortCount] = i;
                        priceSort[indexSortCount] = matPrice;
                    }
                }

                bool isSort = true;
                while(isSort)
                {
                    isSort = false;
                    for(int i = 0; i < indexSortCount; i++)
                    {
                        if(priceSort[i] > priceSort[i+1])
                        {
                            isSort = true;
                            int tempIndex = indexSort[i];
                            double tempPrice = priceSort[i];

                            indexSort[i] = indexSort[i + 1];
                            priceSort[i] = priceSort[i + 1];
                            indexSort[i + 1] = tempIndex;
                            priceSort[i + 1] = tempPrice;
                        }
                    }
                }

                // Walks rows from cheapest to dearest and uses up mult units. Rows reached after
                // mult hits 0 keep the discount of 0 set above.
                for (int i = 0; i <= indexSortCount; i++)
                {
                    if (mult > 0)
                    {
                        int gridRow = indexSort[i];
                        DorleVel.ArbPluginClass.UnityItems unity = getUnityGrid(gridRow);
                        double matQty = getQtyGrid(gridRow) * unity.fact;
                        double matPrice = getPriceGrid(gridRow) / unity.fact;

                        double discount = 0;
                        // The unit loop runs while m < matQty, so a fractional quantity such as
                        // 2.5 counts as 3 units.
                        for (int m = 0; m < matQty; m++)
                        {
                            if (mult > 0)
                            {
                                double tempPrice = matPrice;
                                mult--;

                                // A DiscOffer of 0 or 100 discounts the full unit price. Otherwise
                                // a rate takes that percent of the price and a non-rate uses
                                // DiscOffer itself. Example: DiscOffer 0, QtyMain 3, rows A (2 at
                                // 5) and B (4 at 8) give mult 2, so A gets a discount of 10 and B
                                // gets 0.
                                if(discOffer!=100 && discOffer!=0)
                                {
                                    if (isDiscRate)
                                    {
                                        tempPrice = tempPrice * discOffer / 100;
                                    }
                                    else
                                    {
                                        tempPrice = discOffer;
                                    }
                                }

                                discount += tempPrice;
                            }
                        }

                        setDiscGrid(gridRow, discount);
                    }
                }
            }
        }

        private void setOffersTotalMaterials()
        {
            // The selected row is saved before any offer work, because offers add rows and move
            // the selection; it is restored through selectGridRow.
            int index = gridItems.getRowSelect();
            if (index < 0) index = 0;

            try
            {
                if (isStartOfferSetting)
                {
                    isStartOfferSetting = false;
                    // Same caching as the lowest-price path, but for offer forms of Type 0.
                    string txt = " select GroupGUID, MaterialGUID from OffersForm where (OffersForm.Type = 0) ";
                    txt += " and (" + QuasaLin.ArbDBConvert.quotedGuid(patternsGUID) + " in " +
                        "(select OffersFormSource.PatternGUID from OffersFormSource where OffersFormSource.ParentGUID = OffersForm.GUID) ) \t";

                    QuasaLin.ArbDbCursor c = conSync().rawQuery(txt);
                    if (c.getCountRow() == 0) return;

                    offerSetting = new ClassPOS.OfferSetting[c.getCountRow()];

                    c.moveToFirst();
                    int indexTemp = -1;
                    while(!c.isAfterLast())
                    {
                        indexTemp++;
                        offerSetting[indexTemp] = new ClassPOS.OfferSetting();
                        offerSetting[indexTemp].groupGUID = c.getGuid("GroupGUID");
                        offerSetting[indexTemp].materialGUID = c.getGuid("MaterialGUID");

                        c.moveToNext();
                    }
                }

                if(offerSetting!=null)
                {
                    for (int i = 0; i < offerSetting.Length; i++)
                    {
                        setOffersTotalMaterials(offerSetting[i].groupGUID, offerSetting[i].materialGUID, index);
                    }
                }
            }
            catch (Exception e)
            {
                SolveRix.ArbGlobal.addError("BelmeTix701", e);
            }
        }

        private void setOffersTotalMaterials(string groupGUID, string materialGUID, int rowMain)
        {
            string text = " exec proOffersMaterialsTotal " + QuasaLin.ArbDBConvert.quotedGuid(materialGUID)
                + ", " + QuasaLin.ArbDBConvert.quotedGuid(groupGUID)
                + ", " + QuasaLin.ArbDBConvert.quotedGuid(patternsGUID);

            QuasaLin.ArbDbCursor c = conSync().rawQuery(text);
            int index_count = c.getCountRow();
            if (index_count == 0) return;

            // The procedure returns two tables. Table 1 is the list of materials checked with
            // isOfferMaterial, and table 0 holds the offer rows read afterwards.
            c.setTableIndex(1);
            double totalGrid = 0; 
            for(int i=0; i < gridItems.RowCount; i++)
            {
                DorleVel.ArbPluginClass.BillItems mat = getMatGrid(i);
                // Rows already tagged with an offer (indexOffer not 0) are left out of the total,
                // so items added by offers do not count toward the threshold.
                if (!(mat is null) && mat.indexOffer==0 && isOfferMaterial(c, mat.matGUID))
                {
                    double unityFact = 1;
                    if ((gridItems[IndexColUnity, i].Value != null))
                    {
                        if (gridItems[IndexColUnity, i].Value is DorleVel.ArbPluginClass.UnityItems)
                        {
                            DorleVel.ArbPluginClass.UnityItems ui = (DorleVel.ArbPluginClass.UnityItems)gridItems[IndexColUnity, i].Value;
                            unityFact = ui.fact;
                        }
                    }

                    double qty = getQtyGrid(i) * unityFact;
                    totalGrid += qty;
                }
            }

            c.setTableIndex(0);
            int index = -1; 
            long mult = 1;
            c.moveToFirst();
            if (!c.isAfterLast())
            {
                // The offer's Number made negative is the tag for rows this offer creates, kept
                // apart from the positive tags of per-item offers.
                index = c.getInt("Number") * -1;
                double ofq = c.getDouble("QtyMain");
                // Below the threshold, the first row tagged with this offer has its quantity set
                // to 0 rather than being removed, and the method returns.
                if (totalGrid < ofq)
                {
                    for(int i=0; i < gridItems.RowCount ; i++)
                    {
                        DorleVel.ArbPluginClass.BillItems mat = getMatGrid(i);
                        if(!(mat is null))
                        {
                            if(mat.indexOffer==index)
                            {
                                gridItems.setQty(IndexColQty, i, 0);

                                reloadTotal();
                                setGridOffer(i, index);
                                selectGridRow(rowMain);
                                break;
                            }
                        }
                    }
                    return;
                }

                // Example: a total of 10 with QtyMain 5 gives mult 2.
                mult = SolveRix.ArbConvert.doubleToInt64(totalGrid / ofq);
                if (mult == 0) mult = 1;

                int gridRow = -1;
                // Finds a row already made by this offer; when several match, the last one wins.
                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    DorleVel.ArbPluginClass.BillItems mat = getMatGrid(i);
                    if (!(mat is null))
                    {
                        if (mat.indexOffer == index)
                        {
                            gridRow = i;
                        }
                    }
                }

                // With no existing offer row and a single offer row, the item is added
                // automatically. With several offer rows, the code falls through to the dialog.
                if (gridRow == -1)
                {
                    if (index_count == 1)
                    {
                        string matName = c.getStr(QuasaLin.ArbDBGlobal.getFieldName());
                        string matGUID = c.getGuid("GUID");
                        double matPrice = c.getDouble("Price");
                        double matQty = c.getDouble("Qty") * mult;
                        addMaterials(matGUID, "00000000-0000-0000-0000-000000000000", true, false);

                        gridRow = gridItems.CurrentRow.Index;
                        if (gridRow == -1) return;
                        if (!isMatGrid(gridRow)) return;

                        setPriceGrid(gridRow, matPrice);
                        setQtyGrid(gridRow, matQty);

                        reloadTotal();
                        setGridOffer(gridRow, index);
                        selectGridRow(rowMain);
                        return;
                    }
                }
                else
                {
                    // With an existing offer row only the quantity is updated. Example: Qty 1 and
                    // mult 2 set it to 2.
                    double matQty = c.getDouble("Qty") * mult;
                    setQtyGrid(gridRow, matQty);

                    reloadTotal();
                    setGridOffer(gridRow, index);
                    selectGridRow(rowMain);
                    return;
                }
            }

            // The selection dialog opens once. Unlike the per-item dialog, the picked Qty is
            // multiplied by mult here.
            QuasaLin.ArbFormSearchBox frmSearch = new QuasaLin.ArbFormSearchBox();
            frmSearch.buttonBox.reloadProperties("penel_viewPosOffers_pos_base_search");

            frmSearch.FieldGUID = "GUID";
            frmSearch.FieldNumber = "Number";
            frmSearch.FieldCode = "Code";
            frmSearch.FieldPrice = "Price";
            frmSearch.FieldHold = "Qty";
            frmSearch.FieldColor = "Color";
            frmSearch.FieldName = QuasaLin.ArbDBGlobal.getFieldName();
            frmSearch.TableName = "viewPosOffers";

            frmSearch.IsShowCode = false;
            frmSearch.buttonBox.ColCount = Setting.notesCountWin;
            frmSearch.buttonBox.RowCount = Setting.notesCountWin;
            frmSearch.buttonBox.restartSettingRowCol();
            frmSearch.buttonBox.IsStyleColor = false;

            frmSearch.SetLang(Lang);
            frmSearch.con = conSync();
            frmSearch.IsSync = false;
            frmSearch.setDbCursor(c);

            frmSearch.ReloadGridCalls();
            if (frmSearch.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                addMaterials(frmSearch.GuidSelect, "00000000-0000-0000-0000-000000000000", true, false);

                int gridRow = gridItems.CurrentRow.Index;
                if (gridRow == -1) return;
                if (!isMatGrid(gridRow)) return;

                setPriceGrid(gridRow, SolveRix.ArbConvert.StrToDouble(frmSearch.PriceSelect));
                setQtyGrid(gridRow, SolveRix.ArbConvert.StrToDouble(frmSearch.HoldSelect) * mult);

                reloadTotal();

                setGridOffer(gridRow, index);
                selectGridRow(rowMain);
            }
        }

        public int addMaterial(string guid, int defUnit, double qty)
        {
            // Uses a zero amount and empty size and color names.
            return addMaterial(guid, defUnit, qty, 0, "", "");
        }

        public int addMaterial(string uGuid, int defUnit, double qty, double totalMain, string nameSize, string nameColor)
        {
            // Adds with isNew false and isOffer true, keeping the caller's unit and quantity.
            return addMaterials(uGuid, "00000000-0000-0000-0000-000000000000", false, true, defUnit, qty, totalMain, nameSize, nameColor);
        }

        public int addMaterials(string uGuid)
        {
            // Uses isNew false; the next overload sets isOffer to true.
            return addMaterials(uGuid, "00000000-0000-0000-0000-000000000000", false);
        }

        public int addMaterials(string uGuid, string uHold, bool isNew)
        {
            return addMaterials(uGuid, uHold, isNew, true);
        }

        public int addMaterials(string uGuid, string uHold, bool isNew, bool isOffer)
        {
            // A unit of -1 asks addMaterials to resolve the unit itself, and the quantity defaults
            // to 1.
            return addMaterials(uGuid, uHold, isNew, isOffer, -1, 1, 0, "", "");
        }

        /// <summary>
        /// Returns the new row index, or -1 when nothing was added. Offer code calls it with
        /// isOffer false so added offer items do not start offer evaluation again.
        /// </summary>
        public int addMaterials(string uGuid, string uHold, bool isNew, bool isOffer, int unityID, double qty, double totalMain, string nameSize, string nameColor)
        {
            // The permission check runs before any grid change.
            if (!qry.isAllowChangeCard())
            {
                showMes("You do not have power to modify");
                return -1;
            }

            try
            {
                // A nonzero amount always forces a new row, skipping accumulation into an existing
                // line.
                if (totalMain != 0) isNew = true;

                // An unresolved unit prompts through changeUnity only for offer-enabled adds with
                // the unit field on, and stops when changeUnity reports isWindow. Otherwise unit 0
                // is used.
                if (unityID == -1)
                {
                    if (posPatterns.isFieldUnity && isOffer)
                    {
                        bool isWindow = false;
                        unityID = changeUnity(uGuid, ref isWindow);
                        if (isWindow) return -1;
                    }
                    else
                    {
                        unityID = 0;
                    }
                }

                // When accumulation is on, this is not a new row and the bill is not a delete
                // order, addMaterialHistory runs first. If it returns true, no row is added and -1
                // is returned.
                if (!isNew && DorleVel.ArbPluginSetting.isAccumulationMaterial && !isDeleteOrder())
                {
                    if (addMaterialHistory(uGuid, unityID, qty, nameSize, nameColor)) return -1;
                }

                double matPrice = 0;
                if (totalMain != 0)
                {
                    string priceFieldCol = priceField();
                    // Picks the price column by unit: 1 to 4 map to the priceField name with
                    // suffix 2 to 5, and any other unit uses the base column. Example: unit 2
                    // reads the column named priceField() followed by 3.
                    string txt1 = " select\r\n                           DefUnit,\r\n                           case " + unityID.ToString() + "\r\n                                When 1 then " + priceFieldCol + "2\r\n                                When 2 then " + priceFieldCol + "3\r\n                                When 3 then " + priceFieldCol + "4\r\n                                When 4 then " + priceFieldCol + "5\r\n                                else " + priceFieldCol + "\r\n                           end as Price\r\n                           from Materials \r\n                           where GUID = " + QuasaLin.ArbDBConvert.quotedGuid(uGuid);

                    QuasaLin.ArbDbCursor c = conSync().rawQuery(txt1);
                    c.moveToFirst();
                    if(!c.isAfterLast())
                    {
                        matPrice = c.getDouble("Price");
                        if(unityID == -1)
                        {
                            unityID = c.getInt("DefUnit");
                        }
                    }

                    // With the default quantity 1 and a known price, quantity is derived from the
                    // amount (15 at price 5 gives 3). Otherwise the amount itself becomes the
                    // price.
                    if(totalMain!=0 && qty==1 && matPrice!=0)
                    {
                        qty = totalMain / matPrice;
                    }
                    else if(totalMain!=0)
                    {
                        matPrice = totalMain;
                    }
                }

                gridItems.Rows.Add();
                // Count - 2 assumes the grid keeps its trailing new-row placeholder, so the added
                // row is second to last.
                int index = gridItems.Rows.Count - 2;

                if(isDeleteOrder())
                {
                    // In delete-order mode a default quantity of 1 is replaced by getQtyCancelMat.
                    // A result of 0 removes the row and warns.
                    if (qty == 1) qty = getQtyCancelMat(uGuid, unityID);
                    if(qty == 0)
                    {
                        gridItems.Rows.RemoveAt(index);
                        showWarning("Material cannot be canceled");
                        return -1;
                    }

                    if (!fullMaterials(uGuid, unityID, index, qty, matPrice, nameSize, nameColor))
                    {
                        gridItems.Rows.RemoveAt(index);
                        showWarning("Material cannot be canceled");
                        return index;
                    }

                    // When showNotesCancel returns false and the bill is not a returned sale, the
                    // row gets the translated cancel note.
                    if (!showNotesCancel(index))
                    {
                        if(!isReturnedSale())
                        {
                            setNoteGrid(index, getLang("Cancelling order"));
                        }
                    }
                }
                else
                {
                    // If fullMaterials fails, the empty row is removed so no blank line is left in
                    // the grid.
                    if (!fullMaterials(uGuid, unityID, index, qty, matPrice, nameSize, nameColor))
                    {
                        gridItems.Rows.RemoveAt(index);
                        return -1;
                    }
                }

                selectGridRow(index);

                // The quick-price prompt and offer evaluation run only after the row is filled and
                // selected, so the new row counts toward offers.
                if (posPatterns.isUseQuickPrice && isOffer) showPrices(uHold, uGuid, index);

                if (isOffer) setOffersMaterialsAll();

                reloadTotal();

                // The customer is notified after totals are recalculated, so it sees the updated
                // figures.
                sendCustomer();

                return index;
            }
            catch(Exception e)
            {
                // Any failure is logged and reported as -1; a row added before the failure is not
                // removed here.
                SolveRix.ArbGlobal.addError("BelmeTix757", e);
                return -1;
            }
        }
    }
}
