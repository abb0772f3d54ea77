/*
 * Edits one card row of the bills_patterns query, whose two hidden GUID fields point to a pair of
 * BillsPatterns rows, and keeps those two rows in step with the card. loadForm executes every
 * editor and fills the three option lists, and only then opens the query. Each time the query
 * moves to a row, qry_OnEventGetRow calls loadPatterns once per side. Before a save,
 * qry_OnEventBeforeCheckFields validates, assigns any missing GUIDs and calls savePatterns once
 * per side; after a delete, qry_OnEventAfterTransaction removes both rows. The cost account, store
 * account, cost price, final-delete box and the three lists are single controls that both sides
 * read and write.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;


namespace EvdeLio
{
    /// <summary>
    /// Card for a pair of BillsPatterns rows: an input row (bill type 4) and an output row (bill
    /// type 5). The card row holds only their GUIDs in PatternsInGUID and PatternsOutGUID. Cost
    /// account, store account, cost price, final-delete flag and the three option lists are shared,
    /// so both rows get the same values.
    /// </summary>
    public class frmCardPatternsGeneral : ArbPluginFormCard
    {
        /// <summary>
        /// Editors whose names end in Out are passed to loadPatterns and savePatterns for the
        /// output row, and those ending in In for the input row; one side's values never reach the
        /// other side's row.
        /// </summary>
        private AccountsEdit editDefBillAccOut;
        private AccountsEdit editDefBankAccOut;
        private AccountsEdit editDefTaxAccOut;
        private AccountsEdit editDefDiscAccOut;
        private PriceFieldBox editDefPriceOut;
        private AccountsEdit editDefBankAccIn;
        private AccountsEdit editDefTaxAccIn;
        private AccountsEdit editDefDiscAccIn;
        private AccountsEdit editDefCashAccIn;
        private AccountsEdit editDefExtraAccIn;
        private AccountsEdit editDefBillAccIn;
        private ArbGroupBox groupBox1;
        private AccountsEdit editDefExtraAccOut;
        private AccountsEdit editDefCashAccOut;
        private ArbGroupBox arbGroupBox1;
        private CostCenterEdit editCostCenterOut;
        private ArbGroupBox arbGroupBox3;
        private CostCenterEdit editCostCenterIn;
        private PriceFieldBox editDefPriceIn;
        private ArbGroupBox arbGroupBox2;
        /// <summary>
        /// Hidden, upper-cased field bound to PatternsInGUID with the empty GUID as its designer
        /// default. It is the only link from the card row to its input pattern row, so clearing it
        /// makes the next save create a new pattern row.
        /// </summary>
        public ArbDBTextBox editPatternsInGUID;
        /// <summary>
        /// Same role for the output row, bound to PatternsOutGUID.
        /// </summary>
        public ArbDBTextBox editPatternsOutGUID;
        /// <summary>
        /// Item keys in this list and in the other two checked lists double as BillsPatterns column
        /// names for reading, inserting and updating.
        /// </summary>
        private ArbDBCheckedListBox listGrid;
        public StoresEdit editDefStoreIn;
        public StoresEdit editDefStoreOut;
        /// <summary>
        /// Shared editor: it is not passed per side, and savePatterns reads it directly for both
        /// rows.
        /// </summary>
        private AccountsEdit editDefStoreAccGUID;
        private AccountsEdit editDefCostAccGUID;
        /// <summary>
        /// Shared like the store account; both rows are saved with whatever number it holds at save
        /// time.
        /// </summary>
        private PriceCostBox editDefCostPrice;
        /// <summary>
        /// Read from and written to the output row only; the input row always stores false for this
        /// flag.
        /// </summary>
        public ArbDBCheckBox checkIsPerpetualInventory;
        private AccountsEdit editDefVatAccIn;
        private AccountsEdit editDefVatAccOut;
        /// <summary>
        /// Shared by both rows; loadForm enables it only when the main form permits final deletion.
        /// </summary>
        public ArbDBCheckBox checkDeleteFinal;
        public ArbDBCheckedListBox listOptions;
        private ArbDBCheckedListBox listCostCenter;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmCardPatternsGeneral()
        {
            // Besides building the controls, the designer code attaches the three qry handlers
            // that drive loading, saving and deleting the pattern rows.
            InitializeComponent();
        }

        /// <summary>
        /// Hook that runs before any editor is executed in loadForm. An override can change editor
        /// settings here and still have them applied by execute.
        /// </summary>
        protected virtual void startSetting()
        {

        }

        /// <summary>
        /// The option lists are filled before openQry. The first row read by the query then finds
        /// every item that setData looks for.
        /// </summary>
        protected override void loadForm()
        {
            // The base form is loaded first, so startSetting and the editor setup below run
            // against an initialized card.
            base.loadForm();

            startSetting();

            // Each account, store and cost-center editor is executed against con, the same
            // connection that loadPatterns and savePatterns use for their queries.
            editDefBillAccOut.execute(con);
            editDefDiscAccOut.execute(con);
            editDefTaxAccOut.execute(con);
            editDefVatAccOut.execute(con);
            editDefExtraAccOut.execute(con);
            editDefBankAccOut.execute(con);
            editDefCashAccOut.execute(con);
            editCostCenterOut.execute(con);
            editDefStoreOut.execute(con);
            // The price boxes take a flag instead of the connection, and all three are executed
            // with false.
            editDefPriceOut.execute(false);

            // The input group is executed in the same order as the output group.
            editDefBillAccIn.execute(con);
            editDefDiscAccIn.execute(con);
            editDefTaxAccIn.execute(con);
            editDefVatAccIn.execute(con);
            editDefExtraAccIn.execute(con);
            editDefBankAccIn.execute(con);
            editDefCashAccIn.execute(con);
            editCostCenterIn.execute(con);
            // The shared cost and store account editors are executed with the input group, but
            // their values are saved to both rows.
            editDefCostAccGUID.execute(con);
            editDefStoreAccGUID.execute(con);
            editDefCostPrice.execute(false);
            // The cost price starts at 5 until a stored pattern sets it in loadPatterns.
            editDefCostPrice.setNumber(5);

            editDefStoreIn.execute(con);
            editDefPriceIn.execute(false);

            // Each reload clears its list before adding items, so a repeated loadForm does not
            // duplicate entries.
            reloadCostCenter();
            reloadOptionGrid();
            reloadOptionSetting();

            // Opening the query raises OnEventGetRow. That handler needs the editors executed and
            // the lists filled, so this call comes after them.
            openQry("bills_patterns");

            // The final-delete box is editable only when the main form allows final deletion. A
            // stored value is still loaded and saved when the box is disabled.
            checkDeleteFinal.Enabled = ArbGlobal.frmMain.isActiveDeleteFinal();
        }

        /// <summary>
        /// Fills the editors from the two linked pattern rows each time the card moves to a row. A
        /// side whose GUID field is still the empty GUID keeps what is on screen.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // An empty row GUID marks a new card, so both default prices start at 8.
            if (qryRow.GUID == "00000000-0000-0000-0000-000000000000")
            {
                // These defaults are set before the GUID checks below, so a pattern row loaded
                // afterwards replaces the 8 with its stored DefPrice.
                editDefPriceOut.setNumber(8);
                editDefPriceIn.setNumber(8);
            }
            // The comparison is against the empty GUID as text, which is the field's default, so a
            // card without a stored input pattern skips the load and keeps the editors' current
            // values.
            if (!editPatternsInGUID.getText().Equals("00000000-0000-0000-0000-000000000000"))
            {
                // The input side is loaded first and the output side last. Shared controls (cost
                // account, store account, cost price, final delete and the lists) therefore end up
                // with the output row's values when both rows exist.
                loadPatterns(editPatternsInGUID.getStr(),
                    editDefBillAccIn, editDefDiscAccIn, editDefExtraAccIn, editDefTaxAccIn, editDefVatAccIn,
                    editDefCashAccIn, editDefBankAccIn, editDefStoreIn, editCostCenterIn,
                    editDefPriceIn, false);
            }
            if (!editPatternsOutGUID.getText().Equals("00000000-0000-0000-0000-000000000000"))
            {
                // Only the output load passes true. The perpetual inventory flag is read from the
                // output row alone.
                loadPatterns(editPatternsOutGUID.getStr(),
                    editDefBillAccOut, editDefDiscAccOut, editDefExtraAccOut, editDefTaxAccOut, editDefVatAccOut,
                    editDefCashAccOut, editDefBankAccOut, editDefStoreOut, editCostCenterOut,
                    editDefPriceOut, true);
            }
        }

        /// <summary>
        /// Checks the required accounts and then writes both pattern rows before the card row is
        /// saved. Setting uResult to false stops the save with a message, and nothing is written. A
        /// delete skips all of this; the rows are removed in qry_OnEventAfterTransaction.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // On a delete, validation and saving are skipped and uResult is left unchanged.
            if (qryRow.EventQty != EventQty.Delete)
            {
                // Not posting to warehouses rules out automatic posting, so that option is cleared
                // before saving whatever the user ticked.
                if (listOptions.getChecked("IsNotPostWarehouses"))
                {
                    // For example, with both IsNotPostWarehouses and the default-ticked
                    // IsAutoWarehouses checked, the row is saved with IsAutoWarehouses false.
                    listOptions.setChecked("IsAutoWarehouses", false);
                }
                // An automatic entry needs a materials account and a cash account on both sides.
                // The input side and the output side are checked together.
                if (listOptions.getChecked("IsAutoEntry"))
                {
                    // Either side being empty is enough to fail. For example, a set input
                    // materials account with an empty output one still stops the save.
                    if (editDefBillAccIn.GuidValue == "00000000-0000-0000-0000-000000000000" ||
                        editDefBillAccOut.GuidValue == "00000000-0000-0000-0000-000000000000")
                    {
                        showMes("Please make sure the Materials account");
                        uResult = false;
                        // Returning here comes before the GUIDs are generated and before anything
                        // is written, so a rejected save leaves the hidden GUID fields and the
                        // pattern rows untouched.
                        return;
                    }
                    if (editDefCashAccIn.GuidValue == "00000000-0000-0000-0000-000000000000" ||
                        editDefCashAccOut.GuidValue == "00000000-0000-0000-0000-000000000000")
                    {
                        showMes("Please make sure the Cash account");
                        uResult = false;
                        return;
                    }
                }
                // Perpetual inventory needs the shared cost account and store account.
                if (checkIsPerpetualInventory.isChecked())
                {
                    // The cost account is tested before the store account, so only the first
                    // missing one is reported per save attempt.
                    if (editDefCostAccGUID.GuidValue == "00000000-0000-0000-0000-000000000000")
                    {
                        showMes("Please make sure the cost account");
                        uResult = false;
                        return;
                    }
                    if (editDefStoreAccGUID.GuidValue == "00000000-0000-0000-0000-000000000000")
                    {
                        showMes("Please make sure the store account");
                        uResult = false;
                        return;
                    }
                }
                if (qryRow.EventQty == EventQty.Add)
                {
                    // Runs while both pattern GUIDs may still be empty. An override sees the new
                    // card's GUID before any pattern row is written.
                    checkNewPatterns(qryRow.GUID);
                }
                // New GUIDs are written into the card's bound fields before savePatterns. The card
                // row then stores the same GUIDs that the pattern rows are keyed by, and a later
                // save updates those rows instead of adding new ones.
                if (editPatternsInGUID.getText().Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // A GUID is assigned only where the field is still empty; an existing GUID is
                    // kept, so savePatterns will find and update that row.
                    editPatternsInGUID.setText(ArbDBGlobal.newGuid());
                }
                if (editPatternsOutGUID.getText().Equals("00000000-0000-0000-0000-000000000000"))
                {
                    editPatternsOutGUID.setText(ArbDBGlobal.newGuid());
                }
                // The input row is always saved with perpetual inventory false. Only the output
                // row carries the checkbox value.
                savePatterns(editPatternsInGUID.getText(), 4,
                    editDefBillAccIn.getGUID(), editDefDiscAccIn.getGUID(), editDefExtraAccIn.getGUID(), editDefTaxAccIn.getGUID(), editDefVatAccIn.getGUID(),
                    editDefCashAccIn.getGUID(), editDefBankAccIn.getGUID(), editDefStoreIn.getGUID(), editCostCenterIn.getGUID(), editDefPriceIn.getNumber(), true, false);
                // The output row is written second. Both calls read the same shared controls at
                // the moment of saving, so the two rows carry identical shared values.
                savePatterns(editPatternsOutGUID.getText(), 5,
                    editDefBillAccOut.getGUID(), editDefDiscAccOut.getGUID(), editDefExtraAccOut.getGUID(), editDefTaxAccOut.getGUID(), editDefVatAccOut.getGUID(),
                    editDefCashAccOut.getGUID(), editDefBankAccOut.getGUID(), editDefStoreOut.getGUID(), editCostCenterOut.getGUID(), editDefPriceOut.getNumber(), false,
                    checkIsPerpetualInventory.Checked);

            }
        }

        /// <summary>
        /// Hook for a subclass, called once per new card before the pattern rows are created.
        /// </summary>
        public virtual void checkNewPatterns(string guid)
        {

        }

        /// <summary>
        /// Each row is added as a caption, a column name and a default. The column names match
        /// BillsPatterns columns used by setData and by the insert and update builders, so renaming
        /// one here breaks loading and saving of that option.
        /// </summary>
        private void reloadCostCenter()
        {
            // Any exception while filling the list is logged through ArbGlobal.addError and
            // swallowed, so loadForm continues with a list that may be only partly filled.
            try
            {
                listCostCenter.Items.Clear();
                // Each AddRow takes the caption shown, the column key and the default check state;
                // every cost-center option starts unchecked.
                listCostCenter.AddRow("Main cost center", "IsCostCenter", false);
                listCostCenter.AddRow("Force Cost Center", "IsForceCostCenter", false);
                listCostCenter.AddRow("Cost Center belongs to bill Items", "IsCostBelongsItems", false);
                listCostCenter.AddRow("Cost Center belongs to customer", "IsCostBelongsCustomer", false);
                listCostCenter.AddRow("Cost Center belongs to total", "IsCostBelongsAccTotal", false);
                listCostCenter.AddRow("Cost Center belongs to total contra", "IsCostBelongsAccTotalContra", false);
            }
            catch (Exception err)
            {
                // All three reload methods log under this same error code.
                ArbGlobal.addError("EvdeLio689", err);
                return;
            }
        }

        /// <summary>
        /// These grid column options are also keys into BillsPatterns columns. Price, Unity and
        /// Notes are checked by default.
        /// </summary>
        private void reloadOptionGrid()
        {
            try
            {
                listGrid.Items.Clear();
                // Only the third argument decides the default tick; Price, Unity and Notes pass
                // true here.
                listGrid.AddRow("Price", "IsPrice", true);
                listGrid.AddRow("Unity", "IsUnity", true);
                listGrid.AddRow("VAT", "IsVAT", false);
                listGrid.AddRow("Notes", "IsNotes", true);
                listGrid.AddRow("Barcode", "IsBarcode", false);
                listGrid.AddRow("Gift", "IsFieldBonusQty", false);
                listGrid.AddRow("Cost Center", "IsCostCenterItems", false);
                listGrid.AddRow("Expiry Date", "IsExpireDate", false);
                listGrid.AddRow("Extra value", "IsExtraValue", false);
                listGrid.AddRow("Extra celsius", "IsExtraRate", false);
                listGrid.AddRow("Disc value", "IsDiscValue", false);
                listGrid.AddRow("Disc celsius", "IsDiscRate", false);
                listGrid.AddRow("Size properties", "IsFieldSize", false);
                listGrid.AddRow("Color properties", "IsFieldColor", false);
                listGrid.AddRow("Consumer field", "IsFieldConsumer", false);
                listGrid.AddRow("Wholesale field", "IsFieldWholesale", false);
                listGrid.AddRow("Wholesale half field", "IsFieldWholesaleHalf", false);
                listGrid.AddRow("Distributor field", "IsFieldDistributor", false);
                listGrid.AddRow("Export field", "IsFieldExport", false);
                listGrid.AddRow("Mafraq field", "IsFieldMafraq", false);
                listGrid.AddRow("Offer field", "IsFieldOffer", false);
                listGrid.AddRow("Last purchase field", "IsFieldLast", false);
                listGrid.AddRow("Total final", "IsTotalAll", false);
                listGrid.AddRow("Basic quantity", "IsFieldBasicQuantity", false);
                listGrid.AddRow("Base price", "IsFieldBasePrice", false);
                listGrid.AddRow("Material balance", "IsFieldBalance", false);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio689", err);
                return;
            }
        }

        /// <summary>
        /// These keys are read by name elsewhere (IsNotPostWarehouses, IsAutoWarehouses,
        /// IsAutoEntry). Changing a key silently disables those checks.
        /// </summary>
        private void reloadOptionSetting()
        {
            try
            {
                listOptions.Items.Clear();
                // Three options start ticked: IsNotGenerateEntry, IsAffectProfit and
                // IsAutoWarehouses.
                listOptions.AddRow("Doesn't Generate Entry", "IsNotGenerateEntry", true);
                listOptions.AddRow("Generate bond entry automatically", "IsAutoEntry", false);
                listOptions.AddRow("Calculate the tax automatically", "IsCalVAT", false);
                listOptions.AddRow("Affect the price of the customer", "IsAffectCustPrice", false);
                listOptions.AddRow("Affect the last purchase price", "IsAffectLastPrice", false);
                listOptions.AddRow("Affect the cost price", "IsAffectCostPrice", false);
                listOptions.AddRow("Affect the profit", "IsAffectProfit", true);
                listOptions.AddRow("Show field Distributor", "IsShowEditor", false);
                // This key and IsAutoWarehouses below are tied together in
                // qry_OnEventBeforeCheckFields, which clears the automatic option whenever this
                // one is ticked.
                listOptions.AddRow("Doesn't post to Warehouses", "IsNotPostWarehouses", false);
                listOptions.AddRow("Auto Post to Warehouses", "IsAutoWarehouses", true);
                listOptions.AddRow("Show table additional options", "IsTableAdditional", false);
                listOptions.AddRow("Show Payment Calculator", "IsShowPaid", false);
                listOptions.AddRow("Show reference number", "IsShowNumberRegester", false);
                listOptions.AddRow("Show field Discount", "IsShowDisc", false);
                listOptions.AddRow("Show field Tax", "IsShowTax", false);
                listOptions.AddRow("Show field Extra", "IsShowExtra", false);
                listOptions.AddRow("Show field First payment", "IsShowPayFirst", false);
                listOptions.AddRow("Show the bank payment", "IsShowPayFirstBank", false);
                listOptions.AddRow("Use the disc ratio", "IsUseDiscRatio", false);
                listOptions.AddRow("Use the tax ratio", "IsUseTaxRatio", false);
                listOptions.AddRow("Use the extra ratio", "IsUseExtraRatio", false);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio689", err);
                return;
            }
        }

        /// <summary>
        /// Reads one pattern row into the editors of one side. If no row has the GUID, every editor
        /// keeps its current value. The shared controls are overwritten by whichever side is loaded
        /// last.
        /// </summary>
        private void loadPatterns(string guid,
            AccountsEdit editDefBillAcc, AccountsEdit editDefDiscAcc, AccountsEdit editDefExtraAcc, AccountsEdit editDefTaxAcc, AccountsEdit editDefVatAcc,
            AccountsEdit editDefCashAcc, AccountsEdit editDefBankAcc, StoresEdit editDefStore,
            CostCenterEdit editCostCenter, PriceFieldBox editDefPrice, bool isPerpetualInventory)
        {
            // The GUID is placed into the SQL text through ArbDBConvert.quotedGuid rather than a
            // bound parameter.
            string str =
                " select * from BillsPatterns" +
                " where GUID = " + ArbDBConvert.quotedGuid(guid);
            ArbDbCursor cursor = con.rawQuery(str);
            // After moveToFirst, isAfterLast reports whether the query found no row; only a found
            // row changes any editor.
            cursor.moveToFirst();
            if (!cursor.isAfterLast())
            {
                // Only these nine editors and the price box come from the parameters, so they
                // differ per side; the remaining assignments below target the shared controls.
                editDefBillAcc.GuidValue = cursor.getGuid("DefBillAccGUID");
                editDefDiscAcc.GuidValue = cursor.getGuid("DefDiscAccGUID");
                editDefExtraAcc.GuidValue = cursor.getGuid("DefExtraAccGUID");
                editDefTaxAcc.GuidValue = cursor.getGuid("DefTaxAccGUID");
                editDefVatAcc.GuidValue = cursor.getGuid("DefVatAccGUID");
                editDefCashAcc.GuidValue = cursor.getGuid("DefCashAccGUID");
                editDefBankAcc.GuidValue = cursor.getGuid("DefBankAccGUID");
                editDefStore.GuidValue = cursor.getGuid("DefStoreGUID");
                editCostCenter.GuidValue = cursor.getGuid("CostGUID");
                // DefPrice is read as an integer and shown through the price box; the same applies
                // to DefCostPrice below.
                editDefPrice.setNumber(cursor.getInt("DefPrice"));
                editDefCostAccGUID.GuidValue = cursor.getGuid("DefCostAccGUID");
                editDefStoreAccGUID.GuidValue = cursor.getGuid("DefStoreAccGUID");
                editDefCostPrice.setNumber(cursor.getInt("DefCostPrice"));
                checkDeleteFinal.Checked = cursor.getBool("IsDeleteFinal");
                // On the input load this flag is false, so the checkbox keeps its previous value
                // until the output row is loaded.
                if (isPerpetualInventory) checkIsPerpetualInventory.Checked = cursor.getBool("IsPerpetualInventory");

                // Each list sets its items from the row's columns named by its keys, which
                // overwrites any ticks made by the input load.
                listCostCenter.setData(cursor);
                listGrid.setData(cursor);
                listOptions.setData(cursor);
            }
        }

        /// <summary>
        /// Writes one side as an input or output pattern row, inserting it if the GUID is new and
        /// updating it otherwise. The name is prefixed per side. For example, name "Sales" with
        /// Latin name "Sales" becomes Name "In:Sales" and LatinName "In:Sales", because an equal
        /// Latin name is cleared and then falls back to the prefixed name.
        /// </summary>
        private void savePatterns(string patternsGUID,
            int billType,
            string defBillAccGUID, string defDiscAccGUID, string defExtraAccGUID, string defTaxAccGUID, string defVatAccGUID,
            string defCashAccGUID, string defBankAccGUID, string defStoreGUID,
            string costGUID, int defPrice,
            bool isInput, bool isPerpetualInventory)
        {
            // Code and both names come from the card's own editors, so both rows start from the
            // same text and differ only in their side prefix.
            string code = editCode.getStr();
            string name = editName.getStr();
            string name1 = editLatinName.getStr();
            // A Latin name equal to the name is treated as absent, so it is not prefixed twice
            // under two spellings.
            if (name.Equals(name1))
            {
                // Once cleared, the Latin name skips prefixing below and falls back to the
                // already-prefixed local name.
                name1 = "";
            }
            if (isInput)
            {
                // The local prefix comes from getLang. The Latin prefix is always the literal
                // "In:" or "Out:".
                name = getLang("In") + ":" + name;
                // For example, on the input side with name A and Latin name B, Name becomes the
                // localized In text plus ":A", and LatinName becomes "In:B".
                if (!name1.Equals(""))
                {
                    name1 = "In:" + name1;
                }
            }
            else
            {

                name = getLang("Out") + ":" + name;
                if (!name1.Equals(""))
                {
                    name1 = "Out:" + name1;
                }
            }
            // With no separate Latin name, LatinName is saved equal to the prefixed Name instead
            // of empty, unless an update of a non-Type-0 row takes the stored names.
            if (name1.Equals(""))
            {
                name1 = name;
            }
            bool isInsert = true;
            string str =
                " select Code, Name, LatinName, Type from BillsPatterns" +
                " where GUID = " + ArbDBConvert.quotedGuid(patternsGUID);
            // The same lookup serves two purposes: telling whether the row exists, and reading
            // Type, Code and names for the update branch.
            ArbDbCursor cursor = con.rawQuery(str);
            cursor.moveToFirst();
            ArbDbStatement stmt;
            // No row with this GUID exists, so isInsert becomes false. That routes the statement
            // to executeInsert below; isInsert true leads to executeUpdate.
            if (cursor.isAfterLast())
            {
                isInsert = false;
                // The number follows the highest number among Type 0 rows. For example, a highest
                // number of 7 gives 8. New rows are always saved as Type 0.
                int number = con.getValueMaxE("BillsPatterns", "Number", "Type = 0") + 1;
                str = " insert into BillsPatterns " +
                    "(Number, GUID, Code, Name, LatinName, BillType, Type, DefBillAccGUID, DefDiscAccGUID, DefExtraAccGUID," +
                    " DefTaxAccGUID, DefVatAccGUID, DefCashAccGUID, DefBankAccGUID, DefStoreGUID," +
                    " CostGUID, DefPrice, " +
                    " IsInput, Notes, Ord, IsView," +
                    " DefGroupGUID, DefCostAccGUID, DefStoreAccGUID, DefCostPrice" +
                    ", IsPerpetualInventory, IsDeleteFinal" +
                    ", ModifiedDate, UserGUID " +
                    listCostCenter.getInsertParameter(false) + listGrid.getInsertParameter(false) + listOptions.getInsertParameter(false) +
                    ") " +
                    " values (@Number, @GUID, @Code, @Name, @LatinName, @BillType, @Type, @DefBillAccGUID, @DefDiscAccGUID, @DefExtraAccGUID" +
                    ", @DefTaxAccGUID, @DefVatAccGUID, @DefCashAccGUID, @DefBankAccGUID, @DefStoreGUID" +
                    ", @CostGUID, @DefPrice, " +
                    " @IsInput, @Notes, @Ord, @IsView" +
                    ", @DefGroupGUID, @DefCostAccGUID, @DefStoreAccGUID, @DefCostPrice" +
                    ", @IsPerpetualInventory, @IsDeleteFinal" +
                    ", @ModifiedDate, @UserGUID " +
                    listCostCenter.getInsertParameter(true) + listGrid.getInsertParameter(true) + listOptions.getInsertParameter(true) +
                    ") ";
                // Number and Type are bound only on insert. An update never changes them.
                stmt = con.compileStatement(str);
                stmt.bindInt("@Number", number);
                stmt.bindInt("@Type", 0);
            }
            else
            {

                // An existing row of another type keeps its stored code and names. Only Type 0
                // rows take the card's code and names on update.
                if (cursor.getInt("Type") != 0)
                {
                    code = cursor.getStr("Code");
                    name = cursor.getStr("Name");
                    name1 = cursor.getStr("LatinName");
                }
                str = " update BillsPatterns" +
                    " set  Code = @Code, Name = @Name, LatinName = @LatinName, BillType = @BillType, " +
                    "  DefBillAccGUID = @DefBillAccGUID, DefDiscAccGUID = @DefDiscAccGUID, DefExtraAccGUID = @DefExtraAccGUID" +
                    ", DefTaxAccGUID = @DefTaxAccGUID, DefVatAccGUID = @DefVatAccGUID, DefCashAccGUID = @DefCashAccGUID" +
                    ", DefBankAccGUID = @DefBankAccGUID, DefStoreGUID = @DefStoreGUID" +
                    ", CostGUID = @CostGUID, DefPrice = @DefPrice, " +
                    " IsInput = @IsInput, Notes = @Notes, Ord = @Ord, IsView = @IsView," +
                    " DefGroupGUID = @DefGroupGUID, DefCostAccGUID = @DefCostAccGUID, DefStoreAccGUID = @DefStoreAccGUID" +
                    ", DefCostPrice = @DefCostPrice" +
                    ", IsPerpetualInventory = @IsPerpetualInventory, IsDeleteFinal = @IsDeleteFinal" +
                    ", ModifiedDate = @ModifiedDate, UserGUID = @UserGUID";
                // Each list appends its own set clauses, and the where clause must follow them, so
                // these appends come before the GUID filter.
                str += listCostCenter.getUpdateParameter();
                str += listGrid.getUpdateParameter();
                str += listOptions.getUpdateParameter();
                str +=
                    " where GUID = @GUID ";
                stmt = con.compileStatement(str);
            }
            // The parameters from here on are bound for both branches, since both statements use
            // the same names apart from Number and Type.
            stmt.bindGuid("@GUID", patternsGUID);
            stmt.bindStr("@Code", code);
            stmt.bindStr("@Name", name);
            stmt.bindStr("@LatinName", name1);
            stmt.bindInt("@BillType", billType);
            stmt.bindGuid("@DefBillAccGUID", defBillAccGUID);
            stmt.bindGuid("@DefDiscAccGUID", defDiscAccGUID);
            stmt.bindGuid("@DefExtraAccGUID", defExtraAccGUID);
            stmt.bindGuid("@DefTaxAccGUID", defTaxAccGUID);
            stmt.bindGuid("@DefVatAccGUID", defVatAccGUID);
            stmt.bindGuid("@DefCashAccGUID", defCashAccGUID);
            stmt.bindGuid("@DefBankAccGUID", defBankAccGUID);
            stmt.bindGuid("@DefStoreGUID", defStoreGUID);
            stmt.bindGuid("@CostGUID", costGUID);
            stmt.bindInt("@DefPrice", defPrice);
            stmt.bindBool("@IsInput", isInput);
            // Notes, order and the view flag come from the base card editors and are identical for
            // both rows.
            stmt.bindStr("@Notes", editNotes.getStr());
            stmt.bindInt("@Ord", editOrd.getInt());
            stmt.bindBool("@IsView", checkIsView.Checked);
            // The default group is always saved as the empty GUID. This card offers no editor for
            // it.
            stmt.bindGuid("@DefGroupGUID", "00000000-0000-0000-0000-000000000000");
            // These shared values are read directly from the controls instead of being passed in,
            // which is why both rows always receive the same cost account, store account and cost
            // price.
            stmt.bindGuid("@DefCostAccGUID", editDefCostAccGUID.GuidValue);
            stmt.bindGuid("@DefStoreAccGUID", editDefStoreAccGUID.GuidValue);
            stmt.bindInt("@DefCostPrice", editDefCostPrice.getNumber());
            stmt.bindBool("@IsPerpetualInventory", isPerpetualInventory);
            stmt.bindBool("@IsDeleteFinal", checkDeleteFinal.Checked);
            // Every save stamps the current date and time and the current user on the row, whether
            // it is inserted or updated.
            stmt.bindDateTime("@ModifiedDate", ArbPluginGlobal.getDateTimeNow());
            stmt.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
            // The list parameters must be bound after the statement is compiled with the matching
            // column lists from the same three controls.
            listCostCenter.setData(stmt);
            listGrid.setData(stmt);
            listOptions.setData(stmt);
            if (isInsert)
            {
                stmt.executeUpdate();
            }
            else
            {
                stmt.executeInsert();
            }
        }

        /// <summary>
        /// Runs after the card row's delete transaction and removes both linked pattern rows by the
        /// GUIDs still shown in the hidden fields. A side whose GUID is the empty GUID matches no
        /// saved pattern row.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                // Only the delete event acts here. Each side is removed with its own statement,
                // and the GUID is quoted into the SQL text.
                string sql = "delete from BillsPatterns" +
                    " where GUID = " + ArbDBConvert.quotedGuid(editPatternsInGUID.getStr());
                con.execSQL(sql);
                sql = "delete from BillsPatterns" +
                    " where GUID = " + ArbDBConvert.quotedGuid(editPatternsOutGUID.getStr());
                con.execSQL(sql);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the designer container; it is disposed only during an explicit
            // dispose, before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editDefBillAccOut = new DorleVel.AccountsEdit();
            this.editDefDiscAccOut = new DorleVel.AccountsEdit();
            this.editDefTaxAccOut = new DorleVel.AccountsEdit();
            this.editDefBankAccOut = new DorleVel.AccountsEdit();
            this.editDefPriceOut = new DorleVel.PriceFieldBox();
            this.editDefStoreIn = new DorleVel.StoresEdit();
            this.editDefBankAccIn = new DorleVel.AccountsEdit();
            this.editDefTaxAccIn = new DorleVel.AccountsEdit();
            this.editDefDiscAccIn = new DorleVel.AccountsEdit();
            this.editDefCashAccIn = new DorleVel.AccountsEdit();
            this.editDefExtraAccIn = new DorleVel.AccountsEdit();
            this.editDefBillAccIn = new DorleVel.AccountsEdit();
            this.groupBox1 = new SolveRix.ArbGroupBox();
            this.editDefVatAccOut = new DorleVel.AccountsEdit();
            this.editDefExtraAccOut = new DorleVel.AccountsEdit();
            this.editDefCashAccOut = new DorleVel.AccountsEdit();
            this.arbGroupBox1 = new SolveRix.ArbGroupBox();
            this.editCostCenterOut = new DorleVel.CostCenterEdit();
            this.editDefStoreOut = new DorleVel.StoresEdit();
            this.arbGroupBox2 = new SolveRix.ArbGroupBox();
            this.editDefVatAccIn = new DorleVel.AccountsEdit();
            this.arbGroupBox3 = new SolveRix.ArbGroupBox();
            this.editDefPriceIn = new DorleVel.PriceFieldBox();
            this.editCostCenterIn = new DorleVel.CostCenterEdit();
            this.editPatternsOutGUID = new QuasaLin.ArbDBTextBox();
            this.editPatternsInGUID = new QuasaLin.ArbDBTextBox();
            this.listGrid = new QuasaLin.ArbDBCheckedListBox();
            this.listOptions = new QuasaLin.ArbDBCheckedListBox();
            this.editDefStoreAccGUID = new DorleVel.AccountsEdit();
            this.editDefCostAccGUID = new DorleVel.AccountsEdit();
            this.editDefCostPrice = new DorleVel.PriceCostBox();
            this.checkIsPerpetualInventory = new QuasaLin.ArbDBCheckBox();
            this.checkDeleteFinal = new QuasaLin.ArbDBCheckBox();
            this.listCostCenter = new QuasaLin.ArbDBCheckedListBox();
            this.panelCardInput.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.arbGroupBox1.SuspendLayout();
            this.arbGroupBox2.SuspendLayout();
            this.arbGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(35, 510);
            this.editNotes.Size = new System.Drawing.Size(363, 20);
            this.editNotes.TabIndex = 13;
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(22, 32);
            this.editCode.Size = new System.Drawing.Size(239, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.listCostCenter);
            this.panelCardInput.Controls.Add(this.listGrid);
            this.panelCardInput.Controls.Add(this.editDefCostPrice);
            this.panelCardInput.Controls.Add(this.editDefStoreAccGUID);
            this.panelCardInput.Controls.Add(this.editDefCostAccGUID);
            this.panelCardInput.Controls.Add(this.listOptions);
            this.panelCardInput.Controls.Add(this.checkDeleteFinal);
            this.panelCardInput.Controls.Add(this.checkIsPerpetualInventory);
            this.panelCardInput.Controls.Add(this.editPatternsInGUID);
            this.panelCardInput.Controls.Add(this.editPatternsOutGUID);
            this.panelCardInput.Controls.Add(this.arbGroupBox3);
            this.panelCardInput.Controls.Add(this.arbGroupBox2);
            this.panelCardInput.Controls.Add(this.arbGroupBox1);
            this.panelCardInput.Controls.Add(this.groupBox1);
            this.panelCardInput.Size = new System.Drawing.Size(829, 556);
            this.panelCardInput.Controls.SetChildIndex(this.groupBox1, 0);
            this.panelCardInput.Controls.SetChildIndex(this.arbGroupBox1, 0);
            this.panelCardInput.Controls.SetChildIndex(this.arbGroupBox2, 0);
            this.panelCardInput.Controls.SetChildIndex(this.arbGroupBox3, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPatternsOutGUID, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPatternsInGUID, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsPerpetualInventory, 0);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkDeleteFinal, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listOptions, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefCostAccGUID, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefStoreAccGUID, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefCostPrice, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listGrid, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listCostCenter, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(425, 513);
            this.checkIsView.Size = new System.Drawing.Size(191, 17);
            this.checkIsView.TabIndex = 15;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Qry = this.qry;
            this.editOrd.Location = new System.Drawing.Point(236, 470);
            this.editOrd.Size = new System.Drawing.Size(162, 20);
            this.editOrd.TabIndex = 14;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(327, 73);
            this.editLatinName.Size = new System.Drawing.Size(290, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(21, 73);
            this.editName.Size = new System.Drawing.Size(300, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(534, 17);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            // 
            // editDefBillAccOut
            // 
            this.editDefBillAccOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefBillAccOut.FieldCode = "Code";
            this.editDefBillAccOut.FieldData = "DefBillAccFromGUID";
            this.editDefBillAccOut.FieldGUID = "GUID";
            this.editDefBillAccOut.FieldLatinName = "LatinName";
            this.editDefBillAccOut.FieldName = "Name";
            this.editDefBillAccOut.FieldNumber = "Number";
            this.editDefBillAccOut.IsLabel = true;
            this.editDefBillAccOut.IsMenuAcc = true;
            this.editDefBillAccOut.IsSaveDefault = true;
            this.editDefBillAccOut.Location = new System.Drawing.Point(13, 36);
            this.editDefBillAccOut.Name = "editDefBillAccOut";
            this.editDefBillAccOut.Size = new System.Drawing.Size(162, 20);
            this.editDefBillAccOut.TabIndex = 4;
            this.editDefBillAccOut.TableName = "Accounts";
            this.editDefBillAccOut.TitleLabel = "Materials account";
            this.editDefBillAccOut.Where = " IsView = 1 ";
            // 
            // editDefDiscAccOut
            // 
            this.editDefDiscAccOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefDiscAccOut.FieldCode = "Code";
            this.editDefDiscAccOut.FieldData = "DefDiscAccFromGUID";
            this.editDefDiscAccOut.FieldGUID = "GUID";
            this.editDefDiscAccOut.FieldLatinName = "LatinName";
            this.editDefDiscAccOut.FieldName = "Name";
            this.editDefDiscAccOut.FieldNumber = "Number";
            this.editDefDiscAccOut.IsLabel = true;
            this.editDefDiscAccOut.IsMenuAcc = true;
            this.editDefDiscAccOut.IsSaveDefault = true;
            this.editDefDiscAccOut.Location = new System.Drawing.Point(13, 75);
            this.editDefDiscAccOut.Name = "editDefDiscAccOut";
            this.editDefDiscAccOut.Size = new System.Drawing.Size(162, 20);
            this.editDefDiscAccOut.TabIndex = 5;
            this.editDefDiscAccOut.TableName = "Accounts";
            this.editDefDiscAccOut.TitleLabel = "Deductions account";
            this.editDefDiscAccOut.Where = " IsView = 1 ";
            // 
            // editDefTaxAccOut
            // 
            this.editDefTaxAccOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefTaxAccOut.FieldCode = "Code";
            this.editDefTaxAccOut.FieldData = "DefTaxAccFromGUID";
            this.editDefTaxAccOut.FieldGUID = "GUID";
            this.editDefTaxAccOut.FieldLatinName = "LatinName";
            this.editDefTaxAccOut.FieldName = "Name";
            this.editDefTaxAccOut.FieldNumber = "Number";
            this.editDefTaxAccOut.IsLabel = true;
            this.editDefTaxAccOut.IsMenuAcc = true;
            this.editDefTaxAccOut.IsSaveDefault = true;
            this.editDefTaxAccOut.Location = new System.Drawing.Point(13, 155);
            this.editDefTaxAccOut.Name = "editDefTaxAccOut";
            this.editDefTaxAccOut.Size = new System.Drawing.Size(162, 20);
            this.editDefTaxAccOut.TabIndex = 7;
            this.editDefTaxAccOut.TableName = "Accounts";
            this.editDefTaxAccOut.TitleLabel = "Tax account";
            this.editDefTaxAccOut.Where = " IsView = 1 ";
            // 
            // editDefBankAccOut
            // 
            this.editDefBankAccOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefBankAccOut.FieldCode = "Code";
            this.editDefBankAccOut.FieldData = "DefBankAccFromGUID";
            this.editDefBankAccOut.FieldGUID = "GUID";
            this.editDefBankAccOut.FieldLatinName = "LatinName";
            this.editDefBankAccOut.FieldName = "Name";
            this.editDefBankAccOut.FieldNumber = "Number";
            this.editDefBankAccOut.IsLabel = true;
            this.editDefBankAccOut.IsMenuAcc = true;
            this.editDefBankAccOut.IsSaveDefault = true;
            this.editDefBankAccOut.Location = new System.Drawing.Point(13, 270);
            this.editDefBankAccOut.Name = "editDefBankAccOut";
            this.editDefBankAccOut.Size = new System.Drawing.Size(162, 20);
            this.editDefBankAccOut.TabIndex = 9;
            this.editDefBankAccOut.TableName = "Accounts";
            this.editDefBankAccOut.TitleLabel = "Bank account";
            this.editDefBankAccOut.Where = " IsView = 1 ";
            // 
            // editDefPriceOut
            // 
            this.editDefPriceOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefPriceOut.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefPriceOut.ColorEnter = System.Drawing.Color.Azure;
            this.editDefPriceOut.ColorLeave = System.Drawing.Color.White;
            this.editDefPriceOut.DefaultValue = 0;
            this.editDefPriceOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefPriceOut.FieldData = "DefPrice";
            this.editDefPriceOut.FormattingEnabled = true;
            this.editDefPriceOut.IsLabel = true;
            this.editDefPriceOut.IsSaveDefault = true;
            this.editDefPriceOut.Location = new System.Drawing.Point(16, 123);
            this.editDefPriceOut.Name = "editDefPriceOut";
            this.editDefPriceOut.Size = new System.Drawing.Size(162, 21);
            this.editDefPriceOut.TabIndex = 12;
            this.editDefPriceOut.TitleLabel = "Default price";
            // 
            // editDefStoreIn
            // 
            this.editDefStoreIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefStoreIn.FieldCode = "Code";
            this.editDefStoreIn.FieldData = "DefStoreToGUID";
            this.editDefStoreIn.FieldGUID = "GUID";
            this.editDefStoreIn.FieldLatinName = "LatinName";
            this.editDefStoreIn.FieldName = "Name";
            this.editDefStoreIn.FieldNumber = "Number";
            this.editDefStoreIn.IsLabel = true;
            this.editDefStoreIn.IsMenuGeneral = true;
            this.editDefStoreIn.Location = new System.Drawing.Point(16, 41);
            this.editDefStoreIn.Name = "editDefStoreIn";
            this.editDefStoreIn.Size = new System.Drawing.Size(162, 20);
            this.editDefStoreIn.TabIndex = 1543;
            this.editDefStoreIn.TableName = "Stores";
            this.editDefStoreIn.TitleLabel = "Default store";
            this.editDefStoreIn.Where = " IsView = 1 ";
            // 
            // editDefBankAccIn
            // 
            this.editDefBankAccIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefBankAccIn.FieldCode = "Code";
            this.editDefBankAccIn.FieldData = "DefBankAccToGUID";
            this.editDefBankAccIn.FieldGUID = "GUID";
            this.editDefBankAccIn.FieldLatinName = "LatinName";
            this.editDefBankAccIn.FieldName = "Name";
            this.editDefBankAccIn.FieldNumber = "Number";
            this.editDefBankAccIn.IsLabel = true;
            this.editDefBankAccIn.IsMenuAcc = true;
            this.editDefBankAccIn.IsSaveDefault = true;
            this.editDefBankAccIn.Location = new System.Drawing.Point(16, 270);
            this.editDefBankAccIn.Name = "editDefBankAccIn";
            this.editDefBankAccIn.Size = new System.Drawing.Size(162, 20);
            this.editDefBankAccIn.TabIndex = 1542;
            this.editDefBankAccIn.TableName = "Accounts";
            this.editDefBankAccIn.TitleLabel = "Bank account";
            this.editDefBankAccIn.Where = " IsView = 1 ";
            // 
            // editDefTaxAccIn
            // 
            this.editDefTaxAccIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefTaxAccIn.FieldCode = "Code";
            this.editDefTaxAccIn.FieldData = "DefTaxAccToGUID";
            this.editDefTaxAccIn.FieldGUID = "GUID";
            this.editDefTaxAccIn.FieldLatinName = "LatinName";
            this.editDefTaxAccIn.FieldName = "Name";
            this.editDefTaxAccIn.FieldNumber = "Number";
            this.editDefTaxAccIn.IsLabel = true;
            this.editDefTaxAccIn.IsMenuAcc = true;
            this.editDefTaxAccIn.IsSaveDefault = true;
            this.editDefTaxAccIn.Location = new System.Drawing.Point(16, 153);
            this.editDefTaxAccIn.Name = "editDefTaxAccIn";
            this.editDefTaxAccIn.Size = new System.Drawing.Size(162, 20);
            this.editDefTaxAccIn.TabIndex = 1540;
            this.editDefTaxAccIn.TableName = "Accounts";
            this.editDefTaxAccIn.TitleLabel = "Tax account";
            this.editDefTaxAccIn.Where = " IsView = 1 ";
            // 
            // editDefDiscAccIn
            // 
            this.editDefDiscAccIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefDiscAccIn.FieldCode = "Code";
            this.editDefDiscAccIn.FieldData = "DefDiscAccToGUID";
            this.editDefDiscAccIn.FieldGUID = "GUID";
            this.editDefDiscAccIn.FieldLatinName = "LatinName";
            this.editDefDiscAccIn.FieldName = "Name";
            this.editDefDiscAccIn.FieldNumber = "Number";
            this.editDefDiscAccIn.IsLabel = true;
            this.editDefDiscAccIn.IsMenuAcc = true;
            this.editDefDiscAccIn.IsSaveDefault = true;
            this.editDefDiscAccIn.Location = new System.Drawing.Point(16, 75);
            this.editDefDiscAccIn.Name = "editDefDiscAccIn";
            this.editDefDiscAccIn.Size = new System.Drawing.Size(162, 20);
            this.editDefDiscAccIn.TabIndex = 1538;
            this.editDefDiscAccIn.TableName = "Accounts";
            this.editDefDiscAccIn.TitleLabel = "Deductions account";
            this.editDefDiscAccIn.Where = " IsView = 1 ";
            // 
            // editDefCashAccIn
            // 
            this.editDefCashAccIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefCashAccIn.FieldCode = "Code";
            this.editDefCashAccIn.FieldData = "DefCashAccToGUID";
            this.editDefCashAccIn.FieldGUID = "GUID";
            this.editDefCashAccIn.FieldLatinName = "LatinName";
            this.editDefCashAccIn.FieldName = "Name";
            this.editDefCashAccIn.FieldNumber = "Number";
            this.editDefCashAccIn.IsLabel = true;
            this.editDefCashAccIn.IsMenuAcc = true;
            this.editDefCashAccIn.IsSaveDefault = true;
            this.editDefCashAccIn.Location = new System.Drawing.Point(16, 233);
            this.editDefCashAccIn.Name = "editDefCashAccIn";
            this.editDefCashAccIn.Size = new System.Drawing.Size(162, 20);
            this.editDefCashAccIn.TabIndex = 1541;
            this.editDefCashAccIn.TableName = "Accounts";
            this.editDefCashAccIn.TitleLabel = "Cash account";
            this.editDefCashAccIn.Where = " IsView = 1 ";
            // 
            // editDefExtraAccIn
            // 
            this.editDefExtraAccIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefExtraAccIn.FieldCode = "Code";
            this.editDefExtraAccIn.FieldData = "DefExtraAccToGUID";
            this.editDefExtraAccIn.FieldGUID = "GUID";
            this.editDefExtraAccIn.FieldLatinName = "LatinName";
            this.editDefExtraAccIn.FieldName = "Name";
            this.editDefExtraAccIn.FieldNumber = "Number";
            this.editDefExtraAccIn.IsLabel = true;
            this.editDefExtraAccIn.IsMenuAcc = true;
            this.editDefExtraAccIn.IsSaveDefault = true;
            this.editDefExtraAccIn.Location = new System.Drawing.Point(16, 114);
            this.editDefExtraAccIn.Name = "editDefExtraAccIn";
            this.editDefExtraAccIn.Size = new System.Drawing.Size(162, 20);
            this.editDefExtraAccIn.TabIndex = 1539;
            this.editDefExtraAccIn.TableName = "Accounts";
            this.editDefExtraAccIn.TitleLabel = "Account additions";
            this.editDefExtraAccIn.Where = " IsView = 1 ";
            // 
            // editDefBillAccIn
            // 
            this.editDefBillAccIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefBillAccIn.FieldCode = "Code";
            this.editDefBillAccIn.FieldData = "DefBillAccToGUID";
            this.editDefBillAccIn.FieldGUID = "GUID";
            this.editDefBillAccIn.FieldLatinName = "LatinName";
            this.editDefBillAccIn.FieldName = "Name";
            this.editDefBillAccIn.FieldNumber = "Number";
            this.editDefBillAccIn.IsLabel = true;
            this.editDefBillAccIn.IsMenuAcc = true;
            this.editDefBillAccIn.IsSaveDefault = true;
            this.editDefBillAccIn.Location = new System.Drawing.Point(16, 36);
            this.editDefBillAccIn.Name = "editDefBillAccIn";
            this.editDefBillAccIn.Size = new System.Drawing.Size(162, 20);
            this.editDefBillAccIn.TabIndex = 1537;
            this.editDefBillAccIn.TableName = "Accounts";
            this.editDefBillAccIn.TitleLabel = "Materials account";
            this.editDefBillAccIn.Where = " IsView = 1 ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.editDefBankAccOut);
            this.groupBox1.Controls.Add(this.editDefCashAccOut);
            this.groupBox1.Controls.Add(this.editDefBillAccOut);
            this.groupBox1.Controls.Add(this.editDefExtraAccOut);
            this.groupBox1.Controls.Add(this.editDefDiscAccOut);
            this.groupBox1.Controls.Add(this.editDefTaxAccOut);
            this.groupBox1.Controls.Add(this.editDefVatAccOut);
            this.groupBox1.Location = new System.Drawing.Point(21, 105);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(188, 303);
            this.groupBox1.TabIndex = 1563;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Default Output Accounts";
            // 
            // editDefVatAccOut
            // 
            this.editDefVatAccOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefVatAccOut.FieldCode = "Code";
            this.editDefVatAccOut.FieldData = "DefVatAccGUID";
            this.editDefVatAccOut.FieldGUID = "GUID";
            this.editDefVatAccOut.FieldLatinName = "LatinName";
            this.editDefVatAccOut.FieldName = "Name";
            this.editDefVatAccOut.FieldNumber = "Number";
            this.editDefVatAccOut.IsLabel = true;
            this.editDefVatAccOut.IsMenuAcc = true;
            this.editDefVatAccOut.IsSaveDefault = true;
            this.editDefVatAccOut.Location = new System.Drawing.Point(13, 193);
            this.editDefVatAccOut.Name = "editDefVatAccOut";
            this.editDefVatAccOut.Size = new System.Drawing.Size(162, 20);
            this.editDefVatAccOut.TabIndex = 1037;
            this.editDefVatAccOut.TableName = "Accounts";
            this.editDefVatAccOut.TitleLabel = "VAT account";
            this.editDefVatAccOut.Where = " IsView = 1 ";
            // 
            // editDefExtraAccOut
            // 
            this.editDefExtraAccOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefExtraAccOut.FieldCode = "Code";
            this.editDefExtraAccOut.FieldData = "DefExtraAccFromGUID";
            this.editDefExtraAccOut.FieldGUID = "GUID";
            this.editDefExtraAccOut.FieldLatinName = "LatinName";
            this.editDefExtraAccOut.FieldName = "Name";
            this.editDefExtraAccOut.FieldNumber = "Number";
            this.editDefExtraAccOut.IsLabel = true;
            this.editDefExtraAccOut.IsMenuAcc = true;
            this.editDefExtraAccOut.IsSaveDefault = true;
            this.editDefExtraAccOut.Location = new System.Drawing.Point(13, 114);
            this.editDefExtraAccOut.Name = "editDefExtraAccOut";
            this.editDefExtraAccOut.Size = new System.Drawing.Size(162, 20);
            this.editDefExtraAccOut.TabIndex = 183;
            this.editDefExtraAccOut.TableName = "Accounts";
            this.editDefExtraAccOut.TitleLabel = "Account additions";
            this.editDefExtraAccOut.Where = " IsView = 1 ";
            // 
            // editDefCashAccOut
            // 
            this.editDefCashAccOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefCashAccOut.FieldCode = "Code";
            this.editDefCashAccOut.FieldData = "DefCashAccFromGUID";
            this.editDefCashAccOut.FieldGUID = "GUID";
            this.editDefCashAccOut.FieldLatinName = "LatinName";
            this.editDefCashAccOut.FieldName = "Name";
            this.editDefCashAccOut.FieldNumber = "Number";
            this.editDefCashAccOut.IsLabel = true;
            this.editDefCashAccOut.IsMenuAcc = true;
            this.editDefCashAccOut.IsSaveDefault = true;
            this.editDefCashAccOut.Location = new System.Drawing.Point(13, 233);
            this.editDefCashAccOut.Name = "editDefCashAccOut";
            this.editDefCashAccOut.Size = new System.Drawing.Size(162, 20);
            this.editDefCashAccOut.TabIndex = 185;
            this.editDefCashAccOut.TableName = "Accounts";
            this.editDefCashAccOut.TitleLabel = "Cash account";
            this.editDefCashAccOut.Where = " IsView = 1 ";
            // 
            // arbGroupBox1
            // 
            this.arbGroupBox1.Controls.Add(this.editDefPriceOut);
            this.arbGroupBox1.Controls.Add(this.editDefStoreOut);
            this.arbGroupBox1.Controls.Add(this.editCostCenterOut);
            this.arbGroupBox1.Location = new System.Drawing.Point(425, 105);
            this.arbGroupBox1.Name = "arbGroupBox1";
            this.arbGroupBox1.Size = new System.Drawing.Size(192, 154);
            this.arbGroupBox1.TabIndex = 1564;
            this.arbGroupBox1.TabStop = false;
            this.arbGroupBox1.Text = "Output Default Values";
            // 
            // editCostCenterOut
            // 
            this.editCostCenterOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenterOut.FieldCode = "Code";
            this.editCostCenterOut.FieldData = "CostGUID";
            this.editCostCenterOut.FieldGUID = "GUID";
            this.editCostCenterOut.FieldLatinName = "LatinName";
            this.editCostCenterOut.FieldName = "Name";
            this.editCostCenterOut.FieldNumber = "Number";
            this.editCostCenterOut.IsLabel = true;
            this.editCostCenterOut.IsMenuGeneral = true;
            this.editCostCenterOut.Location = new System.Drawing.Point(16, 80);
            this.editCostCenterOut.Name = "editCostCenterOut";
            this.editCostCenterOut.Size = new System.Drawing.Size(162, 20);
            this.editCostCenterOut.TabIndex = 203;
            this.editCostCenterOut.TableName = "Cost";
            this.editCostCenterOut.TitleLabel = "Cost Center";
            this.editCostCenterOut.Where = "IsView = 1 and Type = 0";
            // 
            // editDefStoreOut
            // 
            this.editDefStoreOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefStoreOut.FieldCode = "Code";
            this.editDefStoreOut.FieldData = "DefStoreFromGUID";
            this.editDefStoreOut.FieldGUID = "GUID";
            this.editDefStoreOut.FieldLatinName = "LatinName";
            this.editDefStoreOut.FieldName = "Name";
            this.editDefStoreOut.FieldNumber = "Number";
            this.editDefStoreOut.IsLabel = true;
            this.editDefStoreOut.IsMenuGeneral = true;
            this.editDefStoreOut.Location = new System.Drawing.Point(16, 37);
            this.editDefStoreOut.Name = "editDefStoreOut";
            this.editDefStoreOut.Size = new System.Drawing.Size(162, 20);
            this.editDefStoreOut.TabIndex = 189;
            this.editDefStoreOut.TableName = "Stores";
            this.editDefStoreOut.TitleLabel = "Default store";
            this.editDefStoreOut.Where = " IsView = 1 ";
            // 
            // arbGroupBox2
            // 
            this.arbGroupBox2.Controls.Add(this.editDefBillAccIn);
            this.arbGroupBox2.Controls.Add(this.editDefVatAccIn);
            this.arbGroupBox2.Controls.Add(this.editDefBankAccIn);
            this.arbGroupBox2.Controls.Add(this.editDefCashAccIn);
            this.arbGroupBox2.Controls.Add(this.editDefTaxAccIn);
            this.arbGroupBox2.Controls.Add(this.editDefExtraAccIn);
            this.arbGroupBox2.Controls.Add(this.editDefDiscAccIn);
            this.arbGroupBox2.Location = new System.Drawing.Point(220, 105);
            this.arbGroupBox2.Name = "arbGroupBox2";
            this.arbGroupBox2.Size = new System.Drawing.Size(194, 303);
            this.arbGroupBox2.TabIndex = 1565;
            this.arbGroupBox2.TabStop = false;
            this.arbGroupBox2.Text = "Default Input Accounts";
            // 
            // editDefVatAccIn
            // 
            this.editDefVatAccIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefVatAccIn.FieldCode = "Code";
            this.editDefVatAccIn.FieldData = "DefVatAccGUID";
            this.editDefVatAccIn.FieldGUID = "GUID";
            this.editDefVatAccIn.FieldLatinName = "LatinName";
            this.editDefVatAccIn.FieldName = "Name";
            this.editDefVatAccIn.FieldNumber = "Number";
            this.editDefVatAccIn.IsLabel = true;
            this.editDefVatAccIn.IsMenuAcc = true;
            this.editDefVatAccIn.IsSaveDefault = true;
            this.editDefVatAccIn.Location = new System.Drawing.Point(16, 193);
            this.editDefVatAccIn.Name = "editDefVatAccIn";
            this.editDefVatAccIn.Size = new System.Drawing.Size(162, 20);
            this.editDefVatAccIn.TabIndex = 1543;
            this.editDefVatAccIn.TableName = "Accounts";
            this.editDefVatAccIn.TitleLabel = "VAT account";
            this.editDefVatAccIn.Where = " IsView = 1 ";
            // 
            // arbGroupBox3
            // 
            this.arbGroupBox3.Controls.Add(this.editDefPriceIn);
            this.arbGroupBox3.Controls.Add(this.editCostCenterIn);
            this.arbGroupBox3.Controls.Add(this.editDefStoreIn);
            this.arbGroupBox3.Location = new System.Drawing.Point(425, 265);
            this.arbGroupBox3.Name = "arbGroupBox3";
            this.arbGroupBox3.Size = new System.Drawing.Size(192, 154);
            this.arbGroupBox3.TabIndex = 1566;
            this.arbGroupBox3.TabStop = false;
            this.arbGroupBox3.Text = "Input Default Values";
            // 
            // editDefPriceIn
            // 
            this.editDefPriceIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefPriceIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefPriceIn.ColorEnter = System.Drawing.Color.Azure;
            this.editDefPriceIn.ColorLeave = System.Drawing.Color.White;
            this.editDefPriceIn.DefaultValue = 0;
            this.editDefPriceIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefPriceIn.FieldData = "DefPrice";
            this.editDefPriceIn.FormattingEnabled = true;
            this.editDefPriceIn.IsLabel = true;
            this.editDefPriceIn.IsSaveDefault = true;
            this.editDefPriceIn.Location = new System.Drawing.Point(16, 123);
            this.editDefPriceIn.Name = "editDefPriceIn";
            this.editDefPriceIn.Size = new System.Drawing.Size(162, 21);
            this.editDefPriceIn.TabIndex = 12;
            this.editDefPriceIn.TitleLabel = "Default price";
            // 
            // editCostCenterIn
            // 
            this.editCostCenterIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenterIn.FieldCode = "Code";
            this.editCostCenterIn.FieldData = "CostGUID";
            this.editCostCenterIn.FieldGUID = "GUID";
            this.editCostCenterIn.FieldLatinName = "LatinName";
            this.editCostCenterIn.FieldName = "Name";
            this.editCostCenterIn.FieldNumber = "Number";
            this.editCostCenterIn.IsLabel = true;
            this.editCostCenterIn.IsMenuGeneral = true;
            this.editCostCenterIn.Location = new System.Drawing.Point(16, 80);
            this.editCostCenterIn.Name = "editCostCenterIn";
            this.editCostCenterIn.Size = new System.Drawing.Size(162, 20);
            this.editCostCenterIn.TabIndex = 203;
            this.editCostCenterIn.TableName = "Cost";
            this.editCostCenterIn.TitleLabel = "Cost Center";
            this.editCostCenterIn.Where = "IsView = 1 and Type = 0";
            // 
            // editPatternsOutGUID
            // 
            this.editPatternsOutGUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editPatternsOutGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editPatternsOutGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editPatternsOutGUID.FieldData = "PatternsOutGUID";
            this.editPatternsOutGUID.Location = new System.Drawing.Point(191, 3);
            this.editPatternsOutGUID.Name = "editPatternsOutGUID";
            this.editPatternsOutGUID.Qry = this.qry;
            this.editPatternsOutGUID.Size = new System.Drawing.Size(50, 20);
            this.editPatternsOutGUID.TabIndex = 1572;
            this.editPatternsOutGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editPatternsOutGUID.Visible = false;
            // 
            // editPatternsInGUID
            // 
            this.editPatternsInGUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editPatternsInGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editPatternsInGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editPatternsInGUID.FieldData = "PatternsInGUID";
            this.editPatternsInGUID.Location = new System.Drawing.Point(191, 27);
            this.editPatternsInGUID.Name = "editPatternsInGUID";
            this.editPatternsInGUID.Qry = this.qry;
            this.editPatternsInGUID.Size = new System.Drawing.Size(50, 20);
            this.editPatternsInGUID.TabIndex = 1573;
            this.editPatternsInGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editPatternsInGUID.Visible = false;
            // 
            // listGrid
            // 
            this.listGrid.FormattingEnabled = true;
            this.listGrid.GuidValue = "";
            this.listGrid.IsLabel = true;
            this.listGrid.Location = new System.Drawing.Point(630, 202);
            this.listGrid.Name = "listGrid";
            this.listGrid.RegName = "checkedListBox1";
            this.listGrid.Size = new System.Drawing.Size(187, 139);
            this.listGrid.TabIndex = 1574;
            this.listGrid.TitleLabel = "Table fields";
            // 
            // listOptions
            // 
            this.listOptions.FormattingEnabled = true;
            this.listOptions.GuidValue = "";
            this.listOptions.IsLabel = true;
            this.listOptions.Location = new System.Drawing.Point(630, 358);
            this.listOptions.Name = "listOptions";
            this.listOptions.RegName = "checkedListBox1";
            this.listOptions.Size = new System.Drawing.Size(187, 184);
            this.listOptions.TabIndex = 1576;
            this.listOptions.TitleLabel = "Billing properties";
            // 
            // editDefStoreAccGUID
            // 
            this.editDefStoreAccGUID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefStoreAccGUID.FieldCode = "Code";
            this.editDefStoreAccGUID.FieldData = "DefStoreAccGUID";
            this.editDefStoreAccGUID.FieldGUID = "GUID";
            this.editDefStoreAccGUID.FieldLatinName = "LatinName";
            this.editDefStoreAccGUID.FieldName = "Name";
            this.editDefStoreAccGUID.FieldNumber = "Number";
            this.editDefStoreAccGUID.IsLabel = true;
            this.editDefStoreAccGUID.IsMenuAcc = true;
            this.editDefStoreAccGUID.IsSaveDefault = true;
            this.editDefStoreAccGUID.Location = new System.Drawing.Point(236, 430);
            this.editDefStoreAccGUID.Name = "editDefStoreAccGUID";
            this.editDefStoreAccGUID.Size = new System.Drawing.Size(162, 20);
            this.editDefStoreAccGUID.TabIndex = 1581;
            this.editDefStoreAccGUID.TableName = "Accounts";
            this.editDefStoreAccGUID.TitleLabel = "Store account";
            this.editDefStoreAccGUID.Where = " IsView = 1 ";
            // 
            // editDefCostAccGUID
            // 
            this.editDefCostAccGUID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefCostAccGUID.FieldCode = "Code";
            this.editDefCostAccGUID.FieldData = "DefCostAccGUID";
            this.editDefCostAccGUID.FieldGUID = "GUID";
            this.editDefCostAccGUID.FieldLatinName = "LatinName";
            this.editDefCostAccGUID.FieldName = "Name";
            this.editDefCostAccGUID.FieldNumber = "Number";
            this.editDefCostAccGUID.IsLabel = true;
            this.editDefCostAccGUID.IsMenuAcc = true;
            this.editDefCostAccGUID.IsSaveDefault = true;
            this.editDefCostAccGUID.Location = new System.Drawing.Point(34, 430);
            this.editDefCostAccGUID.Name = "editDefCostAccGUID";
            this.editDefCostAccGUID.Size = new System.Drawing.Size(162, 20);
            this.editDefCostAccGUID.TabIndex = 1580;
            this.editDefCostAccGUID.TableName = "Accounts";
            this.editDefCostAccGUID.TitleLabel = "Cost account";
            this.editDefCostAccGUID.Where = " IsView = 1 ";
            // 
            // editDefCostPrice
            // 
            this.editDefCostPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefCostPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefCostPrice.ColorEnter = System.Drawing.Color.Azure;
            this.editDefCostPrice.ColorLeave = System.Drawing.Color.White;
            this.editDefCostPrice.DefaultValue = 0;
            this.editDefCostPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefCostPrice.FieldData = "DefCostPrice";
            this.editDefCostPrice.FormattingEnabled = true;
            this.editDefCostPrice.IsLabel = true;
            this.editDefCostPrice.IsSaveDefault = true;
            this.editDefCostPrice.Location = new System.Drawing.Point(34, 469);
            this.editDefCostPrice.Name = "editDefCostPrice";
            this.editDefCostPrice.Size = new System.Drawing.Size(162, 21);
            this.editDefCostPrice.TabIndex = 1578;
            this.editDefCostPrice.TitleLabel = "Cost price";
            // 
            // checkIsPerpetualInventory
            // 
            this.checkIsPerpetualInventory.FieldData = "IsShowSuppliers";
            this.checkIsPerpetualInventory.IsSaveDefault = true;
            this.checkIsPerpetualInventory.Location = new System.Drawing.Point(425, 490);
            this.checkIsPerpetualInventory.Name = "checkIsPerpetualInventory";
            this.checkIsPerpetualInventory.Size = new System.Drawing.Size(192, 17);
            this.checkIsPerpetualInventory.TabIndex = 1584;
            this.checkIsPerpetualInventory.Text = "Adoption of Perpetual Inventory";
            this.checkIsPerpetualInventory.UseVisualStyleBackColor = true;
            // 
            // checkDeleteFinal
            // 
            this.checkDeleteFinal.FieldData = "IsDeleteFinal";
            this.checkDeleteFinal.ForeColor = System.Drawing.Color.Red;
            this.checkDeleteFinal.IsSaveDefault = true;
            this.checkDeleteFinal.Location = new System.Drawing.Point(425, 465);
            this.checkDeleteFinal.Name = "checkDeleteFinal";
            this.checkDeleteFinal.Size = new System.Drawing.Size(191, 17);
            this.checkDeleteFinal.TabIndex = 1585;
            this.checkDeleteFinal.Text = "Allow deletion of bill final";
            this.checkDeleteFinal.UseVisualStyleBackColor = true;
            // 
            // listCostCenter
            // 
            this.listCostCenter.FormattingEnabled = true;
            this.listCostCenter.GuidValue = "";
            this.listCostCenter.IsLabel = true;
            this.listCostCenter.Location = new System.Drawing.Point(630, 72);
            this.listCostCenter.Name = "listCostCenter";
            this.listCostCenter.RegName = "checkedListBox1";
            this.listCostCenter.Size = new System.Drawing.Size(187, 109);
            this.listCostCenter.TabIndex = 1586;
            this.listCostCenter.TitleLabel = "Cost Center";
            // 
            // frmCardPatternsGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 601);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardPatternsGeneral";
            this.RegVersion = 4;
            this.Text = "FormCardPatternsGeneral";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.arbGroupBox1.ResumeLayout(false);
            this.arbGroupBox1.PerformLayout();
            this.arbGroupBox2.ResumeLayout(false);
            this.arbGroupBox2.PerformLayout();
            this.arbGroupBox3.ResumeLayout(false);
            this.arbGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
