/*
 * Edits journal entries stored in EntryBonds, with their debit and credit lines in
 * EntryBondsItems, in either opening-entry or ordinary mode. When qry loads a row, ReloadDetail
 * fills gridItems, reloadTotal recomputes the totals, and changeEntry looks for the bill, bond,
 * POS bonds or subscription bonds the entry came from, blocking edits if it finds one. changeEntry
 * stores what it finds in the four source GUID fields, and the Source button and its Cancel merge
 * menu read them later. Saving goes through qry_OnEventBeforeCheckFields, which checks balance,
 * lines and currency, and then qry_OnEventAfterExecute, which rewrites every detail line with
 * SaveDetailEntry. Printing, posting and recycle-bin deletion work on the row qry currently holds.
 */
using System;

using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using System.Drawing;
using SolveRix;
using static QuasaLin.ArbDBClass;
using static DorleVel.ArbPluginClass;

namespace GalleVik
{
    public partial class frmEntryBonds : frmLibraryBond
    {

        /// <summary>
        /// Read in loadForm and after each save. A value of 1 puts the form in opening-entry mode:
        /// rows are filtered on IsEntryStart = 1, the title and notes default change, the date
        /// defaults to January 1, and blank line notes are filled in. Any other value shows
        /// ordinary entries. Set it before the form loads.
        /// </summary>
        public int typeEntryBonds = 0;
        /// <summary>
        /// Source-document markers written by changeEntry, with the empty GUID meaning no link.
        /// Each changeEntry branch that finds a source sets its own marker and resets the other
        /// three. buttonEntryBonds_Click tests the markers in the order bill, bond, subscription,
        /// POS.
        /// </summary>
        string billGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Holds the linked Bonds row GUID when changeEntry matches the entry through
        /// Bonds.EntryGUID.
        /// </summary>
        string bondGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Holds the entry's own GUID, not a POS bond GUID, when POS bonds were exported into this
        /// entry.
        /// </summary>
        string posGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Holds the entry's own GUID when subscription bonds were exported into this entry.
        /// </summary>
        string subscriptionGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// BondsPatterns.Type of the linked bond. buttonEntryBonds_Click opens frmSmartBonds when
        /// it is 0 and FormBonds for any other value.
        /// </summary>
        int bondTypeHold = 0;

        //=============================================================================
        public frmEntryBonds()
        {
            InitializeComponent();
        }
        //=============================================================================
        static string safeGuid(string value)
        {
            // Normalises a GUID string before it is pasted into SQL text. Guid.TryParse accepts
            // forms such as braced or unhyphenated ones, and ToString gives the hyphenated
            // lower-case form, so "{AB12...}" comes back as "ab12...". Null or unparsable input
            // returns the empty GUID string, so the query then matches nothing.
            Guid result;
            if (Guid.TryParse(value, out result))
            {
                return result.ToString();
            }
            return "00000000-0000-0000-0000-000000000000";
        }
        //=============================================================================
        protected override void loadForm()
        {
            // The base form's load runs first. Everything after it adjusts bondsPatterns, qry and
            // the grid that the base form exposes.
            base.loadForm();
            try
            {
                editNotes.execute(con);
                // The contra-account column is enabled for every entry. Currency, tie and
                // equivalent columns are enabled only when the main form reports currencies as
                // active.
                bondsPatterns.isFieldContraAcc = true;
                this.isEntryBondsMater = true;
                bool isCurrency = ArbGlobal.frmMain.isActiveCurrency();
                if (isCurrency)
                {
                    bondsPatterns.isFieldCurrency = true;
                    bondsPatterns.isFieldTie = true;
                    bondsPatterns.isFieldEquivalent = true;
                }

                bool isCostCenter = ArbGlobal.frmMain.isActiveCostCenter();
                if (isCostCenter)
                {
                    // The cost-center column appears only when cost centers are active.
                    this.bondsPatterns.isCostCenter = true;
                }

                // Fills the header currency combo from the Currency table set in the designer,
                // ordered by Number.
                this.editCurrency.execute(con, true);
                this.buttonEntryBonds.CreateMenu();


                // WhereNumber limits numbering to entries of the same kind, and Where also hides
                // recycle-bin rows. Opening and ordinary entries therefore keep separate lists and
                // number sequences in the same table.
                if (typeEntryBonds == 1)
                {
                    this.Text = getLang("Open entry bond");
                    this.qry.WhereNumber = "(IsEntryStart = 1) ";
                    this.qry.Where = "(IsEntryStart = 1) and IsRecycleBin = 0 ";
                    checkIsEntryStart.DefaultValue = true;
                    this.getEditNotes().DefaultValue = getLang("Open entry bond");
                    // Opening entries default to January 1 of the current year instead of the
                    // designer default.
                    pickerDate.DefaultValue = new DateTime(DateTime.Now.Year, 1, 1);
                } else
                {
                    this.qry.WhereNumber = "(IsEntryStart = 0)";
                    this.qry.Where = "(IsEntryStart = 0) and IsRecycleBin = 0";
                    checkIsEntryStart.DefaultValue = false;
                }

                // qry.IsDeleteFinal is copied from bondsPatterns so both agree on whether a delete
                // is final.
                bondsPatterns.isDeleteFinal = ArbGlobal.frmMain.isActiveDeleteFinal();
                qry.IsDeleteFinal = bondsPatterns.isDeleteFinal;
                // The same threading flag later decides whether ReloadDetail wraps its grid fill
                // in begin and end update, and it is copied to the print button.
                this.qry.IsThread = ArbSetting.isUseThread;
                if (typeEntryBonds == 1)
                {
                    // The query key passed to openQry depends on the mode, so each kind of entry
                    // opens under its own name.
                    this.openQry("entry_open_bond");
                } else
                {
                    this.openQry("entry_bonds");
                }

                // The accounts menu on grid cells is enabled only for users who may view the
                // accounts card.
                bool isAcc = ArbDBUser.isView("card_accounts");
                if (isAcc)
                {
                    gridItems.IndexMenuAcc = 0;
                }
                this.bondsPatterns.isShowAccInfo = false;

                // Settings are reloaded before setTagAll, so the tab order set there is applied
                // last.
                this.reloadSetting();
                this.setTagAll();

                this.butPrint.IsThread = this.qry.IsThread;
                // The grid registry key is the same in both modes.
                this.gridItems.startRegistry("entry_open_bond");
                this.gridItems.TitleName = this.getText();
            }
            catch (Exception ex)
            {
                // Errors are logged with this tag and not rethrown, so the form stays open even if
                // setup stopped part way.
                ArbGlobal.addError("GalleVik727", ex);
            }
        }
        //=============================================================================
        void setTagAll()
        {
            try
            {
                // Sets the tab order to right panel, date, notes, currency factor, currency and
                // then grid, replacing the TabIndex values given in the designer.
                panelRight2.TabIndex = 0;
                pickerDate.TabIndex = 1;
                editNotes.TabIndex = 2;
                editCurrencyVal.TabIndex = 3;
                editCurrency.TabIndex = 4;
                gridItems.TabIndex = 5;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik793", ex);
            }

        }
        //=============================================================================
        private void buttonEntryBonds_Click(object sender, EventArgs e)
        { 
            // Opens the first linked source found, testing in the order bill, bond, subscription,
            // POS, and returns after handling it. The bill and bond forms receive the patternsGUID
            // that changeEntry loaded for them.
            if (this.billGUID != "00000000-0000-0000-0000-000000000000")
            {
                frmBills f = new frmBills();
                f.GuidValue = this.billGUID;
                f.patternsGUID = this.patternsGUID;
                f.ShowLang(this);
                return;
            }

            if (this.bondGUID != "00000000-0000-0000-0000-000000000000")
            {
                // The pattern type stored by changeEntry picks the bond editor.
                if (bondTypeHold == 0)
                {
                    frmSmartBonds f = new frmSmartBonds();
                    f.GuidValue = this.bondGUID;
                    f.patternsGUID = this.patternsGUID;
                    f.ShowLang(this);
                }
                else
                {
                    FormBonds f = new FormBonds();
                    f.GuidValue = this.bondGUID;
                    f.patternsGUID = this.patternsGUID;
                    f.ShowLang(this);
                }

                return;
            }


            if (this.subscriptionGUID != "00000000-0000-0000-0000-000000000000")
            {
                try
                {
                    // Several subscription bonds can be exported into one entry, so a search box
                    // lists them and the user picks one.
                    ArbFormSearchBox f = new ArbFormSearchBox();
                    f.FieldGUID = "GUID";
                    f.FieldCode = "Number";
                    f.buttonBox.FieldDate = "Date";

                    f.FieldGUID = "GUID";
                    f.buttonBox.IsShowDate = true;
                    f.buttonBox.IsShowPrice = true;
                    f.Location = new System.Drawing.Point(0, 0);
                    f.Name = "buttonBox";
                    f.FieldName = "Name";
                    f.FieldNumber = "Number";
                    f.FieldSearch = "CONVERT(varchar, SubscriptionBonds.Number)";
                    f.FieldSearchLike = "Accounts.Name";
                    f.isSearchFieldOnly = true;
                    f.buttonBox.FieldPrice = "Price";
                    f.buttonBox.OrderBy = "Ord";
                    f.buttonBox.RowCount = 5;
                    f.buttonBox.IsStyleColor = false;
                    f.IsShowCode = false;
                    f.TableName = "SubscriptionBonds";
                    f.SetLang(base.Lang);
                    f.con = this.con;
                    f.IsSync = false;

                    // The search box lists subscription bonds whose ExportGUID is the current
                    // entry. The number is cast to text as Price so it shows in the box's price
                    // slot. Because the joins to Customers and Accounts are inner joins, bonds
                    // without a matching customer or account row are left out.
                    string Qry = " select \r\n" +
                                " SubscriptionBonds.Number, \r\n" +
                                " SubscriptionBonds.GUID,  \r\n" +
                                " SubscriptionBonds.Date as Date,\r\n" +
                                " CONVERT(varchar, SubscriptionBonds.Number) as Price,\r\n" +
                                " coalesce(Accounts.Name, '') as Name \r\n" +
                                " from SubscriptionBonds  \r\n" +
                                " inner join Customers on Customers.GUID = SubscriptionBonds.CustomerGUID\r\n" +
                                " inner join Accounts on Accounts.GUID = Customers.AccountGUID\r\n" +
                                " where (ExportGUID = '" + safeGuid(qry.GuidValue) + "')";

                    f.OrderBy = " SubscriptionBonds.Date DESC, SubscriptionBonds.Number DESC ";
                    f.SQL = Qry;
                    f.ReloadGridCalls();

                    // Only a confirmed choice opens the picked subscription bond, through the
                    // "bond_subscriptions" form key.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        string GUID = f.GuidSelect;
                        ArbPluginGlobal.showForm("bond_subscriptions", GUID, this);
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("GalleVik758", ex);
                }
                return;
            }


            if (this.posGUID != "00000000-0000-0000-0000-000000000000")
            {
                try
                {
                    // Same search box as the subscription branch, but it lists POS bonds exported
                    // into this entry.
                    ArbFormSearchBox f = new ArbFormSearchBox();
                    f.FieldGUID = "GUID";
                    f.FieldCode = "Number";
                    f.buttonBox.FieldDate = "Date";

                    f.FieldGUID = "GUID";
                    f.buttonBox.IsShowDate = true;
                    f.buttonBox.IsShowPrice = true;
                    f.Location = new System.Drawing.Point(0, 0);
                    f.Name = "buttonBox";
                    f.FieldName = "Name";
                    f.FieldNumber = "Number";
                    f.FieldSearch = "CONVERT(varchar, PosBonds.Number)";
                    f.FieldSearchLike = "Accounts.Name";
                    f.isSearchFieldOnly = true;
                    f.FieldPrice = "Price";
                    f.buttonBox.OrderBy = "Ord";
                    f.buttonBox.RowCount = 5;
                    f.buttonBox.IsStyleColor = false;
                    f.IsShowCode = false;
                    f.TableName = "PosBonds";
                    f.SetLang(base.Lang);
                    f.con = this.con;
                    f.IsSync = false;

                    // The left join to Accounts through ContraAccGUID keeps POS bonds that have no
                    // contra account, and coalesce gives them an empty name.
                    string Qry = " select \r\n" +
                                " PosBonds.Number, \r\n" +
                                " PosBonds.GUID,  \r\n" +
                                " PosBonds.Date as Date,\r\n" +
                                " CONVERT(varchar, PosBonds.Number) as Price,\r\n" +
                                " coalesce(Accounts.Name, '') as Name \r\n" +
                                " from PosBonds  \r\n" +
                                " left join Accounts on Accounts.GUID = PosBonds .ContraAccGUID\r\n" +
                                " where (ExportGUID = '" + safeGuid(qry.GuidValue) + "')";

                    f.OrderBy = " PosBonds.Date DESC, PosBonds.Number DESC ";
                    f.SQL = Qry;
                    f.ReloadGridCalls();

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        string GUID = f.GuidSelect;
                        // Each POS bond can belong to a different pattern, so the chosen bond's
                        // BondsPatternsGUID is looked up and used as the form key for showForm.
                        string PatternGUID = con.getValueGuid("PosBonds", "BondsPatternsGUID", "GUID = '" + safeGuid(GUID) + "'");
                        ArbPluginGlobal.showForm(PatternGUID, GUID, this);
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("GalleVik758", ex);
                }
            }
        }
        //=============================================================================
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // Runs in this order on every row load. Detail lines are loaded first so reloadTotal
            // sums the new grid. changeEntry then decides whether the row is editable. The Post
            // button is enabled only while IsPosted is unchecked.
            this.ReloadDetail(qryRow.GUID);
            this.reloadTotal(true);
            this.changeEntry(qryRow.GUID);
            this.buttonPost.setEnabled(!checkIsPosted.isChecked());
        }
        //=============================================================================
        public void changeEntry(string guid)
        {
            // Starts from the default state: Source caption, button disabled, edits allowed.
            // IsStateButton is off while it works and is turned back on in finally, even if a
            // query throws. It then tests, in order, Bills and Bonds by EntryGUID and PosBonds and
            // SubscriptionBonds by ExportGUID. The first match sets its marker, the caption and
            // the button, and blocks edits with PowerTemp.Block. With an empty guid or no match,
            // the four markers keep their previous values.
            try
            {
                this.buttonEntryBonds.setText(getLang("Source"));
                this.buttonEntryBonds.setEnabled(false);
                this.qry.IsStateButton = false;
                this.qry.setAllTemp(PowerTemp.None);

                if (guid != "00000000-0000-0000-0000-000000000000")
                {
                    // The pattern name column comes from ArbDBGlobal.getFieldName(), so it follows
                    // the active language. Only the first row returned is used.
                    string Que1 = "select " +
                    "Bills.GUID, " +
                    "Bills.Number, " +
                    "BillsPatternsGUID, " +
                    "BillsPatterns." + ArbDBGlobal.getFieldName() + " as Name " +
                    "from Bills " +
                    " inner join BillsPatterns on BillsPatterns.Guid = BillsPatternsGUID " +
                    " where EntryGUID = '" + safeGuid(guid) + "' ";

                    QuasaLin.ArbDbCursor cur = con.rawQuery(Que1);
                    cur.moveToFirst();
                    if (!cur.isAfterLast())
                    {
                        this.billGUID = cur.getGuid("GUID");
                        bondGUID = "00000000-0000-0000-0000-000000000000";
                        posGUID = "00000000-0000-0000-0000-000000000000";
                        subscriptionGUID = "00000000-0000-0000-0000-000000000000";
                        this.patternsGUID = cur.getGuid("BillsPatternsGUID");
                        // The caption is the pattern name and the document number, for example
                        // "Sales: 15".
                        this.buttonEntryBonds.setText(cur.getStr("Name") + ": " + cur.getStr("Number"));
                        this.buttonEntryBonds.setEnabled(true);
                        this.qry.setAllTemp(PowerTemp.Block);
                    } else
                    {
                        Que1 = "select " +
                        "Bonds.GUID, " +
                        "BondsPatterns.Type, " +
                        "Bonds.Number, " +
                        "BondsPatterns." + ArbDBGlobal.getFieldName() + " as Name, " +
                        "BondsPatternsGUID " +
                        "from Bonds " +
                        " inner join BondsPatterns on BondsPatterns.Guid = BondsPatternsGUID " +
                        " where EntryGUID = '" + safeGuid(guid) + "' ";

                        cur = con.rawQuery(Que1);
                        cur.moveToFirst();
                        if (!cur.isAfterLast())
                        {
                            this.billGUID = "00000000-0000-0000-0000-000000000000";
                            bondGUID = cur.getGuid("GUID");
                            bondTypeHold = cur.getInt("Type");
                            subscriptionGUID = "00000000-0000-0000-0000-000000000000";
                            posGUID = "00000000-0000-0000-0000-000000000000";
                            this.patternsGUID = cur.getGuid("BondsPatternsGUID");
                            this.buttonEntryBonds.setText(cur.getStr("Name") + ": " + cur.getStr("Number"));
                            this.buttonEntryBonds.setEnabled(true);
                            this.qry.setAllTemp(PowerTemp.Block);
                        } else
                        {
                            // The POS and subscription branches only count rows and leave
                            // patternsGUID unchanged. The caption shows that count, for example
                            // "Pos: 3" when three POS bonds point to this entry.
                            Que1 = "select count(*) as Num from PosBonds where ExportGUID = '" + safeGuid(guid) + "' ";
                            int Num = con.getValueInt(Que1, "Num");
                            if (Num != 0)
                            {
                                this.billGUID = "00000000-0000-0000-0000-000000000000";
                                bondGUID = "00000000-0000-0000-0000-000000000000";
                                subscriptionGUID = "00000000-0000-0000-0000-000000000000";
                                posGUID = guid;
                                this.buttonEntryBonds.setText(getLang("Pos") + ": " + Num.ToString());
                                this.buttonEntryBonds.setEnabled(true);
                                this.qry.setAllTemp(PowerTemp.Block);
                            }
                            else
                            {
                                Que1 = "select count(*) as Num from SubscriptionBonds where ExportGUID = '" + safeGuid(guid) + "' ";
                                Num = con.getValueInt(Que1, "Num");
                                if (Num != 0)
                                {
                                    this.billGUID = "00000000-0000-0000-0000-000000000000";
                                    bondGUID = "00000000-0000-0000-0000-000000000000";
                                    posGUID = "00000000-0000-0000-0000-000000000000";
                                    subscriptionGUID = guid;
                                    this.buttonEntryBonds.setText(getLang("Subscription") + ": " + Num.ToString());
                                    this.buttonEntryBonds.setEnabled(true);
                                    this.qry.setAllTemp(PowerTemp.Block);
                                }
                            }
                        }

                    }
                }
            }
            finally
            {
                this.qry.IsStateButton = true;
            }
        }
        //=============================================================================
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Deletes skip every check. For inserts and updates, totals are recomputed from the
            // grid first, so getTotalAll reflects the current lines, and any nonzero result
            // rejects the save.
            if (qryRow.EventQty != QuasaLin.EventQty.Delete)
            {
                this.reloadTotal(true);
                if (this.getTotalAll() != 0)
                {
                    uResult = false;
                    showWarning("Indus unbalanced");
                    return;
                }


                // An entry with no counted grid lines is rejected.
                if (this.getCountGrid() == 0)
                {
                    uResult = false;
                    showWarning("There are no details");
                    return;
                }

                // The factor and the currency must agree: the default currency needs a factor of
                // exactly 1, and any other currency needs a factor other than 1. For example, the
                // default currency with 1.5 fails, a foreign currency with 1 fails, and a foreign
                // currency with 3.75 passes. GUIDs are compared case-insensitively through
                // ToUpper.
                if (editCurrencyVal.getDouble() != 1)
                {
                    if (editCurrency.getGUID().ToUpper().Equals(ArbGlobal.infoDB.CurrencyDefGUID.ToUpper()))
                    {
                        showWarning("The currency conversion factor is wrong");
                        uResult = false;
                        return;
                    }
                }


                // The second check has no return, but it is the last step, so uResult stays false
                // just as in the first check.
                if (editCurrencyVal.getDouble() == 1)
                {
                    if (!editCurrency.getGUID().ToUpper().Equals(ArbGlobal.infoDB.CurrencyDefGUID.ToUpper()))
                    {
                        showWarning("The currency conversion factor is wrong");
                        uResult = false;
                    }
                }
            }
        }
        //=============================================================================
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // When a header is deleted, its detail lines are removed by ParentGUID after the
            // transaction.
            if (qryRow.EventQty == QuasaLin.EventQty.Delete)
            {
                string Que1 = "delete from EntryBondsItems where ParentGUID = '" + safeGuid(qryRow.GUID) + "'";
                con.execSQL(Que1);

            }
        }
        //=============================================================================
        private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {

            // After an insert or update, all detail lines are rewritten under the saved GUID, and
            // the opening flag is passed on so blank notes are filled. Totals are reloaded in
            // every case, delete included.
            if (qryRow.EventQty != QuasaLin.EventQty.Delete)
            {
                this.SaveDetailEntry(qryRow.GUID, this.typeEntryBonds == 1);
            }
            reloadTotal(true);
        }
        //=============================================================================
        private void FormEntryBonds_Resize(object sender, EventArgs e)
        { 

        }
        //=============================================================================
        private void FormEntryBonds_Shown(object sender, EventArgs e)
        {
            try
            {
                // Focus goes to the notes box first.
                editNotes.FocusThread();
            // If the form was opened with a record GUID, that row is loaded once. GuidValue is
            // then reset to the empty GUID so later Shown events do not load it again.
            if (base.GuidValue != "00000000-0000-0000-0000-000000000000")
            {
                this.qry.getRowAuto(base.GuidValue);
                base.GuidValue = "00000000-0000-0000-0000-000000000000";
            }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik758", ex);
            }
        }
        //=============================================================================
        private void buttonEntryBonds_ClickMenu(object sender, EventArgs e, int menuID)
        {
            try
            {
                // menuID is not read; the menu has only the Cancel merge item. A POS link is
                // checked before a subscription link, and bill or bond sources do nothing here.
                if (this.posGUID != "00000000-0000-0000-0000-000000000000")
                {
                    if (base.showQuestion("Do you want to cancel the merger this bill?"))
                    {
                        // After confirmation, the exported POS bonds are released by resetting
                        // IsExport and ExportGUID. The entry itself is then deleted, with delete
                        // temporarily set to Allow because changeEntry blocked it. finally puts it
                        // back to None, and the form is cleared.
                        string PG = this.qry.GuidValue;
                        this.con.execSQL("update PosBonds set IsExport = 0, ExportGUID = '" + Guid.Empty.ToString() + "' where ExportGUID = '" + safeGuid(PG) + "'");
                        this.qry.setDeleteTemp(PowerTemp.Allow);
                        try
                        {
                            this.qry.deleteRow();
                        }
                        finally
                        {
                            this.qry.setDeleteTemp(PowerTemp.None);
                        }
                        this.qry.clearRow();
                    }


                } else
                {
                    if (this.subscriptionGUID != "00000000-0000-0000-0000-000000000000")
                    {
                        if (base.showQuestion("Do you want to cancel the merger this bill?"))
                        {
                            // Same steps as the POS branch, applied to SubscriptionBonds.
                            string PG = this.qry.GuidValue;
                            this.con.execSQL("update SubscriptionBonds set IsExport = 0, ExportGUID = '" + Guid.Empty.ToString() + "' where ExportGUID = '" + safeGuid(PG) + "'");
                            this.qry.setDeleteTemp(PowerTemp.Allow);
                            try
                            {
                                this.qry.deleteRow();
                            }
                            finally
                            {
                                this.qry.setDeleteTemp(PowerTemp.None);
                            }
                            this.qry.clearRow();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik768", ex);
            }
        }
        //=============================================================================
        private void butPrint_OnClickPrint(object sender, EventArgs e, PrintOption printState)
        {
            try
            {
                // Totals are refreshed before any print.
                reloadTotal(true);
                // With the save-prediction setting on and no unsaved card changes, an entry
                // already printed at least once, shown by a Printer counter above 0, is treated as
                // unmodified and printed without saving.
                if (ArbDBSetting.isUseSavePredictionPrint && !qry.IsChangeCard &&!printState.isNotModified) 
                {
                    if (editPrinter.getInt() > 0)

                    {
                        printState.isNotModified = true;
                    }
                }
                // Prints straight from the stored record when it is unmodified or qry allows
                // printing without saving. Otherwise the record is saved first.
                if (printState.isNotModified || qry.IsPrintNotSave())
                {

                    // Picks the default bond printer for the Latin and A4 options chosen.
                    PrinterResult re = DorleVel.ArbPluginPrinter.getPrinterBondDef(con, printState.isLatin, printState.isPrintA4);

                    PrintOption printOption = new PrintOption();
                    // The options are copied from printState, except the fixed file name, isMes
                    // and isThread, which is always true here whatever qry.IsThread is.
                    printOption.fileName = "EntryBonds";
                    printOption.printerGUID = re.printerGUID;
                    printOption.printerName = re.printerName;
                    printOption.isPreview = printState.isPreview;
                    printOption.isLatin = printState.isLatin;
                    printOption.isSendEmail = printState.isSendEmail;
                    printOption.isDeleteEmail = printState.isDeleteEmail;
                    printOption.isMes = true;
                    printOption.countPrint = printState.countPrint;
                    printOption.isPrintA4 = printState.isPrintA4;
                    printOption.isExportPDF = printState.isExportPDF;

                    printOption.isThread = true;
                    printOption.templates = printState.templates;

                    DorleVel.ArbPluginPrinter.printEntryBonds(this, con, qry.GuidValue, printOption);
                }
                else
                {
                    // The print counter is raised before saving so the saved row records the
                    // print. If the save fails, DecInteger puts it back; for example 0 becomes 1
                    // and then returns to 0.
                    editPrinter.IncInteger();
                    if (qry.Save())
                    {
                        string Guid = qry.GuidValue;

                        PrinterResult re = DorleVel.ArbPluginPrinter.getPrinterBondDef(con, printState.isLatin, printState.isPrintA4);

                        PrintOption printOption = new PrintOption();
                        printOption.fileName = "EntryBonds";
                        printOption.printerGUID = re.printerGUID;
                        printOption.printerName = re.printerName;
                        printOption.isPreview = printState.isPreview;
                        printOption.isLatin = printState.isLatin;
                        printOption.isSendEmail = printState.isSendEmail;
                        printOption.isDeleteEmail = printState.isDeleteEmail;
                        printOption.isMes = true;
                        printOption.countPrint = printState.countPrint;
                        printOption.isPrintA4 = printState.isPrintA4;
                        printOption.isExportPDF = printState.isExportPDF;

                        printOption.isThread = true;
                        printOption.templates = printState.templates;

                        DorleVel.ArbPluginPrinter.printEntryBonds(this, con, qry.GuidValue, printOption);


                        // After printing, the saved row is reloaded when previewing or when the
                        // new-after-print setting is off. Otherwise the form is cleared for a new
                        // entry.
                        if (printState.isPreview || !ArbDBSetting.isNewAfterPrint)
                        {
                            qry.getRowAuto(Guid);
                        }
                        else
                        {
                            qry.clearRow();
                        }
                    }
                    else
                    {
                        editPrinter.DecInteger();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik726", ex);
            }
        }
        //=============================================================================
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            try
            {
                // Moves focus to notes after each row load, and logs any error instead of throwing
                // it.
                editNotes.FocusThread();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik758", ex);
            }

        }
        //=============================================================================
        public void SaveDetailEntry(string entryGUID)
        {
            // The overload without a flag saves as an ordinary entry, so blank notes stay blank.
            this.SaveDetailEntry(entryGUID, false);
        }
        //=============================================================================
        public void ReloadDetail(string guid)
        {
            // An empty GUID or high-security mode leaves the grid with one blank row and runs no
            // query.
            if (guid.Equals("00000000-0000-0000-0000-000000000000"))
            {
                gridItems.setRowCount(1);
                return;
            }

            if (this.qry.isSecurityHigh)
            {
                gridItems.setRowCount(1);
                return;
            }

            // Reads the lines in Number order with account, contra account, currency and cost
            // names in the active language. The inner joins to Accounts and Currency skip lines
            // whose account or currency row is missing. IsNull gives contra and cost names an
            // empty string when absent.
            string Qry = 
                            " select it.Number as Number, it.GUID as GUID " +
                            ", it.AccountGUID as AccountGUID, Accounts.Code as AccountCode, Accounts." + ArbDBGlobal.getFieldName() + " as AccountName " +
                            ", IsNull(it.ContraAccGUID, 0x0) as ContraAccGUID, IsNull(ContraAcc.Code, '') as ContraAccCode, IsNull(ContraAcc." + ArbDBGlobal.getFieldName() + ", '') as ContraAccName " +
                            ", it.CurrencyGUID, Currency.Code as CurrencyCode, Currency.PartPrecision, Currency." + ArbDBGlobal.getFieldName() + " as CurrencyName " +
                            ", it.CostGUID, IsNull(Cost.Code, '') as CostCode, IsNull(Cost." + ArbDBGlobal.getFieldName() + ", '') as CostName" +
                            ", it.Debit as Debit, it.Credit as Credit, it.ParentVatGUID, it.CurrencyVal, it.Notes as Notes " +
                            "from EntryBondsItems as it " +
                            " inner join Accounts on Accounts.GUID = it.AccountGUID " +
                            " inner join Currency on Currency.GUID = it.CurrencyGUID " +
                            " left join Cost on Cost.GUID = it.CostGUID " +
                            " left join Accounts as ContraAcc on ContraAcc.GUID = it.ContraAccGUID " +
                            " where it.ParentGUID = '" + safeGuid(guid) + "'";
            Qry += " order by it.Number ";
            // Begin and end update are paired only in threaded mode, and finally closes the update
            // even when loading fails.
            if (this.qry.IsThread)
            {
                gridItems.setBeginUpdate();
            }
            try
            {

                gridItems.setRowCount(1);
                int row = -1;

                QuasaLin.ArbDbCursor cur = con.rawQuery(Qry);
                cur.moveToFirst();
                // One extra row is kept after the loaded lines as the blank row for new input.
                gridItems.setRowCount(cur.getCountRow() + 1);
                while (!cur.isAfterLast())
                {
                    string parentVatGUID = cur.getGuid("ParentVatGUID");

                    row++;
                    setAccGrid(row, new BondItems
                    {
                        guid = cur.getGuid("GUID"),
                        accGUID = cur.getGuid("AccountGUID"),
                        accCode = cur.getStr("AccountCode"),
                        accName = cur.getStr("AccountName")
                    });

                    // When a line's currency and factor match the header, or its currency is the
                    // empty GUID, the equivalent and tie cells are zeroed and no currency cell is
                    // set. Otherwise the line's currency, with PartPrecision in HoldInt, and its
                    // own factor are shown.
                    if (this.editCurrency.getGUID().Equals(cur.getGuid("CurrencyGUID")) && cur.getDouble("CurrencyVal") == this.editCurrencyVal.getDouble())
                    {
                        setEquivalentGrid(row, 0);
                        setTieGrid(row, 0);
                    }
                    else if (cur.getGuid("CurrencyGUID").Equals(Guid.Empty.ToString()))
                    {
                        setEquivalentGrid(row, 0);
                        setTieGrid(row, 0);
                    }
                    else
                    {
                        DBRow aaaa = GetDBRow(-1, cur.getGuid("CurrencyGUID"), "", cur.getStr("CurrencyName"));
                        aaaa.HoldInt = cur.getInt("PartPrecision");
                        setCurrencyGrid(row, aaaa);
                        setTieGrid(row, cur.getDouble("CurrencyVal"));
                    }

                    // Stored amounts are divided by the line factor to show them in the line
                    // currency. For example, a stored Debit of 375 with CurrencyVal 3.75 shows as
                    // 100. This is the reverse of the multiply in SaveDetailEntry.
                    setDebitGrid(row, cur.getDouble("Debit") / cur.getDouble("CurrencyVal"));
                    setCreditGrid(row, cur.getDouble("Credit") / cur.getDouble("CurrencyVal"));
                    setCostGrid(row, ArbDBClass.GetDBRow(-1, cur.getGuid("CostGUID"), cur.getStr("CostCode"), cur.getStr("CostName")));
                    setContraAccGrid(row, ArbDBClass.GetDBRow(-1, cur.getGuid("ContraAccGUID"), cur.getStr("ContraAccCode"), cur.getStr("ContraAccName")));
                    setNoteGrid(row, cur.getStr("Notes"));

                 cur.moveToNext();
                }
            }
            finally
            {
                if (qry.IsThread)
                {
                    gridItems.setEndUpdate();
                }
            }


        }
        //=============================================================================
        public void SaveDetailEntry(string entryGUID, bool isEntryStart)
        {
            // Lines are never updated in place: every line of the entry is deleted and the current
            // grid is inserted again. Each save therefore gives the lines new GUIDs.
            string Qry = "delete from EntryBondsItems where ParentGUID = '" + safeGuid(entryGUID) + "'";
            this.con.execSQL(Qry);

            string guidOne = "00000000-0000-0000-0000-000000000000";
            string guidTwo = "00000000-0000-0000-0000-000000000000";
            bool isGuidContraAcc = true;
            // The first pass decides automatic contra accounts. They apply only when rows 0 and 1
            // both have accounts and no later row does. Any account at index 2 or higher turns
            // them off for all lines.
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                BondItems br = getAccGrid(i);
                if (br != null)
                {
                    if (i == 0)
                    {
                        guidOne = br.accGUID;
                    }
                    else if (i == 1)
                    {
                        guidTwo = br.accGUID;
                    }
                    else
                    {
                        isGuidContraAcc = false;
                    }
                }
            }
            if (isGuidContraAcc)
            {
                // Both first-row accounts must be set for the pairing to stay on.
                isGuidContraAcc = !guidOne.Equals("00000000-0000-0000-0000-000000000000") && !guidTwo.Equals("00000000-0000-0000-0000-000000000000");
            }

            // Rows without an account are skipped, and Number counts only saved rows. For example,
            // filled grid rows 0 and 2 are stored as Number 1 and 2.
            int codeNum = 0;
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                BondItems bond = getAccGrid(i);
                if (bond != null)
                {
                    codeNum++;
                    string currencyGUID = getColCurrency(i);
                    string costGUID = getColCost(i);
                    double debit = getDebitGrid(i);
                    double credit = getCreditGrid(i);
                    double currencyVal = getColTie(i);
                    string notes = getNoteGrid(i);

                    // In opening mode, empty notes are replaced by the translated opening-entry
                    // text.
                    if (isEntryStart && notes.Equals(""))
                    {
                        notes = getLang("Open entry bond");
                    }

                    
                    
                    Qry = " insert into EntryBondsItems " +
                    " (Number, GUID, AccountGUID, ContraAccGUID, " +
                    " Debit, Credit, CostGUID, CurrencyGUID, CurrencyVal, Notes, ParentGUID, " +
                    " ModifiedDate, UserGUID) " +
                    " values (@Number, @GUID, @AccountGUID, @ContraAccGUID, " +
                    " @Debit, @Credit, @CostGUID, @CurrencyGUID, @CurrencyVal, @Notes, @ParentGUID, " +
                    " @ModifiedDate, @UserGUID)";


                    QuasaLin.ArbDbStatement stmt = con.compileStatement(Qry);

                    stmt.bindInt("@Number", codeNum);
                    stmt.bindGuid("@GUID", ArbDBGlobal.newGuid());
                    stmt.bindGuid("@AccountGUID", bond.accGUID);
                    if (isGuidContraAcc)
                    {
                        // In a two-line entry each line gets the other line's account as contra.
                        // For example, A and B give A the contra B and B the contra A.
                        if (i == 0)
                        {
                            stmt.bindGuid("@ContraAccGUID", guidTwo);
                        }
                        else
                        {
                            stmt.bindGuid("@ContraAccGUID", guidOne);
                        }
                    }
                    else
                    {
                        stmt.bindGuid("@ContraAccGUID", Guid.Empty.ToString());
                    }

                    // Grid amounts are multiplied by the line factor and stored in base currency.
                    // For example, 100 with a tie of 3.75 is stored as 375.
                    stmt.bindDouble("@Debit", debit * currencyVal);
                    stmt.bindDouble("@Credit", credit * currencyVal);
                    stmt.bindGuid("@CostGUID", costGUID);
                    stmt.bindGuid("@CurrencyGUID", currencyGUID);
                    stmt.bindDouble("@CurrencyVal", currencyVal);
                    stmt.bindStr("@Notes", notes);
                    stmt.bindGuid("@ParentGUID", entryGUID);


                    stmt.bindDateTime("@ModifiedDate", DateTime.Now);
                    stmt.bindGuid("@UserGUID", qry.UserGUID);

                    stmt.executeInsert();
                }
            }
        }
        //=============================================================================
        public override DorleVel.ListOptionsEdit getEditNotes()
        {
            // These overrides hand the base form this form's own header controls for notes,
            // currency factor, currency and date.
            return this.editNotes;
        }
        //=============================================================================
        public override QuasaLin.ArbDBTextBox getEditCurrencyVal()
        {
            return this.editCurrencyVal;
        }
        //=============================================================================
        public override CurrencyBox getEditCurrency()
        {
            return this.editCurrency;
        }
        //=============================================================================
        public override ArbDBDateTimePicker getPickerDate()
        {
            return this.pickerDate;
        }
        //=============================================================================
        public void editCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The base currency handler runs with a null third argument.
            this.setSelectedIndexChangedCurrency(sender, e, null);
        }
        //=============================================================================
        #region Delete and UnDelete
        private void qry_OnEventDeleteNotFinal(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // A non-final delete calls proSendEntryRecycleBin with the entry GUID, the current
            // user and 1. GUIDs are quoted through ArbDBConvert rather than safeGuid.
            string Que1 = "execute proSendEntryRecycleBin " +
                "" + ArbDBConvert.quotedGuid(qryRow.GUID) +
                "," + ArbDBConvert.quotedGuid(ArbDBUser.GuidValue) +
                "," + ArbDBConvert.quotedInt32(1);
            con.execSQL(Que1);
            (new ArbPluginRefreshDatabase()).updateQuickBalance(con, true, false, false);
            uResult = true;
        }
        #endregion
        // =============================================================================
        private void buttonPost_Click(object sender, EventArgs e)
        {
            try
            {
                // The checkbox is set even when no record is loaded. The update itself runs only
                // for a saved entry.
                this.checkIsPosted.Checked = true;
                string curGUID = qry.GuidValue;
                if (!curGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // Posting writes straight to the table instead of going through qry.Save. The
                    // row is then reloaded, so the checkbox and the Post button, through
                    // qry_OnEventGetRow, match what is stored.
                    string Que1 = @" update EntryBonds set 
                        IsPosted = @IsPosted, 
                        ModifiedDate = @ModifiedDate,
                        UserGUID = @UserGUID
                        where GUID = @GUID ";

                    QuasaLin.ArbDbStatement stmt = con.compileStatement(Que1);
                    stmt.bindBool("@IsPosted", true);
                    stmt.bindDateTime("@ModifiedDate", DateTime.Now);
                    stmt.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                    stmt.bindGuid("@GUID", curGUID);
                    stmt.executeUpdate();
                    this.qry.getRowAuto(curGUID);
                    base.showInfo("Post successfully");
                }
            } catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik799", ex);
            }
        }
        // =============================================================================
        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Passing the empty GUID resets the Source button to disabled and lifts the edit
            // block, so the copy can be edited. The source markers themselves are not cleared.
            this.changeEntry("00000000-0000-0000-0000-000000000000");
        }
        //=============================================================================
        private void FormEntryBonds_OnReloadSize(object sender, EventArgs e)
        {
            // Resizes the grid columns whenever the base form reloads its size.
            this.resizeGrid();
        }
        //=============================================================================
        private void groupInfoTop_Enter(object sender, EventArgs e)
        {

        }
        //=============================================================================
        public override DateTime getDateBond()
        {
            // The base form takes the bond date from the header date picker.
            return getPickerDate().Value;
        }
    }
}
