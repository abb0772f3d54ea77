/*
 * Material card form that loads its lookups, opens the "card_materials" query and shows one
 * material at a time. loadForm fills every lookup editor from the connection, can limit the query
 * to the user's group, sets a default tax when one is required, and then opens the query. It also
 * enables or hides controls according to the active modules and the user's price-view rights. Each
 * time a row loads, qry_OnEventGetRow sets the default-unit radios, decides which unit factors can
 * be edited and restores the color. The barcode buttons save the card when needed before they open
 * the barcode printer form or the per-unit alternatives dialog.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;

namespace EvdeLio
{
    public partial class frmCardMaterials : ArbPluginFormCard
    {
        /// <summary>
        /// Column positions in the quantity grid; reloadQuantity writes the store name, unity and
        /// formatted quantity into columns 0, 1 and 2.
        /// </summary>
        private const int IndexColName = 0;
        private const int IndexColUnity = 1;
        private const int IndexColQty = 2;
        private const int IndexColFlexible = 3;
        private const int IndexColRequired = 4;

        private ArbTabPage tabGeneral;
        private ArbTabPage tabUnity;
        private ArbTabPage tabPrice;
        private DorleVel.PricesEdit editPrice;
        public ListOptionsBox editForm;
        public ListOptionsBox editFactory;
        public ArbDBCheckBox checkIsWeight;

        /// <summary>
        /// Group to preselect when the form is shown; the caller may set it before showing, and it
        /// is applied in FormMaterials_Shown only when it differs from nullGUID.
        /// </summary>
        public String GroupGuidValue = ArbGlobal.nullGUID;

        public ArbDBTextBox editConsumer5;
        public ArbDBTextBox editConsumer4;
        private ArbDBTextBox editWholesale5;
        private ArbDBTextBox editWholesale4;
        public ArbDBTextBox editWholesale3;
        public ArbDBTextBox editWholesale2;
        private ArbDBTextBox editWholesaleHalf5;
        private ArbDBTextBox editWholesaleHalf4;
        public ArbDBTextBox editWholesaleHalf3;
        public ArbDBTextBox editWholesaleHalf2;
        private ArbDBTextBox editDistributor5;
        private ArbDBTextBox editDistributor4;
        private ArbDBTextBox editDistributor3;
        private ArbDBTextBox editDistributor2;
        private ArbDBTextBox editDistributor;
        private ArbDBTextBox editExport5;
        private ArbDBTextBox editExport4;
        private ArbDBTextBox editExport3;
        private ArbDBTextBox editExport2;
        private ArbDBTextBox editExport;
        private ArbDBTextBox editMafraq5;
        private ArbDBTextBox editMafraq4;
        public ArbDBTextBox editMafraq3;
        public ArbDBTextBox editMafraq2;
        public ArbDBTextBox editLast5;
        public ArbDBTextBox editLast4;
        public ArbDBTextBox editLast3;
        private ArbLabel textConsumer;
        private ArbLabel textWholesale;
        private ArbLabel textWholesaleHalf;
        private ArbLabel textDistributor;
        private ArbLabel textExport;
        private ArbLabel textMafraq;
        private ArbLabel textLast;
        private ArbLabel textOffer;
        private ArbDBTextBox editOffer5;
        private ArbDBTextBox editOffer4;
        private ArbDBTextBox editOffer3;
        private ArbDBTextBox editOffer2;
        private ArbDBTextBox editOffer;
        private DorleVel.TaxesEdit editTaxes;
        private ArbDBColorBox editColor;
        private ArbDBTextBox textColor2;
        public ArbDBCheckBox checkIsViewPos;
        public TabControl tabMain;
        public DorleVel.GroupsEdit editGroups;
        public DorleVel.PartsEdit editParts;
        public ArbDBTextBox editConsumer;
        public ArbDBComboBox editType;
        private ArbDBButtonMenu butMore;
        public ArbDBTextBox editMafraq;
        public ArbDBTextBox editWholesale;
        public ArbDBTextBox editWholesaleHalf;
        public ArbButton butBarcode5;
        public ArbDBTextBox editBarcode;
        public ArbButton butBarcode4;
        public ArbDBTextBox editBarcode4;
        public ArbButton butBarcode3;
        public ListOptionsBox editUnity;
        public ListOptionsBox editUnit4;
        public ArbButton butBarcode2;
        public ArbDBTextBox editUnit4Fact;
        public ArbButton butBarcode1;
        private ArbButton buttonCreateBarcode;
        public ArbDBTextBox editUnit3Fact;
        private ArbRadioButton radioDefaultUnit5;
        public ListOptionsBox editUnit5;
        private ArbRadioButton radioDefaultUnit4;
        public ArbDBTextBox editBarcode3;
        private ArbRadioButton radioDefaultUnit3;
        public ArbDBTextBox editBarcode5;
        private ArbRadioButton radioDefaultUnit2;
        public ListOptionsBox editUnit3;
        private ArbRadioButton radioDefUnity;
        public ArbDBTextBox editUnit5Fact;
        private ArbDBTextBox textDefUnit;
        public ListOptionsBox editSize;
        private ArbTabPage tabQuantity;
        public ArbDBGrid gridQuantity;
        private DataGridViewTextBoxColumn clmStore;
        private DataGridViewTextBoxColumn clmUnity;
        private DataGridViewTextBoxColumn clmQty;
        private ArbTabPage tabOptions;
        public ArbDBCheckBox checkExpire;
        public ArbDBCheckBox checkIsSerial;
        public ArbDBCheckBox checkIsSerialOut;
        public ArbDBCheckBox checkIsSerialIn;
        public ArbDBCheckBox checkExpireOut;
        public ArbDBCheckBox checkExpireIn;
        public ArbDBCheckBox checkIsWaiters;
        public ListOptionsBox editUnit2;
        public ArbDBTextBox editUnit2Fact;
        public ArbDBTextBox editBarcode2;
        public ArbDBTextBox editConsumer3;
        public ArbDBTextBox editConsumer2;
        public ArbButton butConsumer;
        public ArbButton butMafraq;
        public ArbButton butExport;
        public ArbButton buttonDistributor;
        public ArbButton butWholesaleHalf;
        public ArbButton butWholesale;
        public ArbDBCheckBox checkIsAssemble;
        public ArbDBCheckBox checkIsPriceFromDetail;
        private ArbTabPage tabAssembledMaterial;
        public DorleVel.MaterialGrid gridAssembled;
        private DataGridViewTextBoxColumn clmMaterial;
        private DataGridViewTextBoxColumn clmUnityA;
        private DataGridViewTextBoxColumn clmQtyA;
        private DataGridViewCheckBoxColumn clmFlexible;
        private DataGridViewCheckBoxColumn clmRequired;
        public ArbDBTextBox editLast;
        private ArbGroupBox groupMaterialLimits;
        private ArbDBTextBox editMinLimit;
        private ArbDBTextBox editMaxLimit;
        private ArbDBTextBox editOrderLimit;
        private ArbDBTextBox editQty;
        private ArbGroupBox groupOptions;
        private ArbDBPictureBox pictureCard;
        private ArbLabel textImage;
        private ArbDBTextBox editIncQty;
        public DorleVel.CurrencyBox editCurrency;
        public ArbDBTextBox editCurrencyVal;
        public ArbDBTextBox editWeigh;
        public ArbDBTextBox editLast2;
        private ArbTabPage tabMovementSummary;
        public ArbDBGrid gridMovementSummary;
        private DataGridViewTextBoxColumn clmMovementStatement;
        private DataGridViewTextBoxColumn clmMovementInputs;
        private DataGridViewTextBoxColumn clmMovementOutputs;
        private DorleVel.CostCenterEdit editCostCenter;
        private ArbLabel labelFiveUnit;
        private ArbLabel labelFourthUnit;
        private ArbLabel labelThirdUnit;
        private ArbLabel kabelSecondUnit;
        private ArbLabel labelFirstUnit;
        public ArbDBTextBox editLastCurrencyVal;
        private ArbDBTextBox editQtyPos;
        public ArbDBCheckBox checkSizeProperties;
        public DorleVel.PropertyEdit editSizeGuid;
        private ArbButton butChartAssembled;
        private DorleVel.MaterialAccountGroupsEdit editMaterialAccountGroups;
        public DorleVel.PropertyEdit editColorGuid;
        public ArbDBCheckBox checkColorProperties;
        public ArbDBCheckBox checkIsWeb;
        private DorleVel.PointsEdit editPoints;
        public ArbDBTextBox editCodeID;
        private System.ComponentModel.IContainer components = null;

        public frmCardMaterials()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs base.loadForm first, then loads every lookup and sets the query filters before
        /// openQry, so the lists and the WHERE clause are ready before the first row is bound.
        /// Visibility and rights are applied after the query is open.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                // The three currency editors can be used only when the currency module is active.
                editCurrency.setEnabled(ArbGlobal.frmMain.isActiveCurrency());
                editCurrencyVal.setEnabled(ArbGlobal.frmMain.isActiveCurrency());
                editLastCurrencyVal.setEnabled(ArbGlobal.frmMain.isActiveCurrency());
                // Each lookup is executed against the form's open connection before openQry at the
                // end, so its items are present by the time a row is loaded.
                editGroups.execute(con);
                editParts.execute(con);
                editPrice.execute(con);
                editTaxes.execute(con);
                editUnity.execute(con);
                editUnit2.execute(con);
                editUnit3.execute(con);
                editUnit4.execute(con);
                editUnit5.execute(con);
                editForm.execute(con);
                editSize.execute(con);
                editFactory.execute(con);
                editCostCenter.execute(con);
                editSizeGuid.execute(con);
                editColorGuid.execute(con);
                editMaterialAccountGroups.execute(con);

                editCurrency.execute(con, true);
                editColor.Execute();
                // Adds the two fixed material types, Warehouse = 0 and Service = 1, to editType
                // before any row sets its value.
                FullType();

                // The filter applies only when all three conditions hold: the flag is on, the user
                // is not an admin and the user has a real group. An admin, or a user whose group
                // is nullGUID, sees every material.
                bool isShowAccountOnly = (ArbDBUser.IsShowAccountOnly == true) &&
                                        (ArbDBUser.isAdmin == false) &&
                                        (ArbDBUser.GroupGUID.Equals(ArbGlobal.nullGUID) == false);
                if (isShowAccountOnly == true)
                {
                    // WhereNumber is set to an always-true condition, and Where keeps only
                    // materials whose group is among those returned by funGetParentGroups for the
                    // user's group. Both are set before openQry so the first load is already
                    // filtered.
                    qry.WhereNumber = "(1 = 1)";
                    qry.Where = " (GroupGUID in (select GUID from dbo.funGetParentGroups(" + ArbDBConvert.quotedGuid(ArbDBUser.GroupGUID) + ")))";
                }


                // When the setting requires a tax on every material, the tax editor refuses an
                // empty value and gets a default if exactly one visible tax exists.
                bool isImposeTaxCard = ArbPluginSetting.isImposeTaxCardMaterial;
                if (isImposeTaxCard == true)
                {
                    editTaxes.IsEnableNull = false;
                    setDefaultTax();
                }

                // Opened only after the filters and the tax default are in place.
                openQry("card_materials");
                // The extra web-description menu is shown only when the shopping module is active.
                butMore.setVisible(ArbGlobal.frmMain.isActiveShopping());
                butMore.CreateMenu();

                gridAssembled.IndexMenuMat = 0;
                // The web, weight, waiters and POS-view options can be edited only when the POS
                // module is active.
                checkIsWeb.setEnabled(ArbGlobal.frmMain.isActivePOS());
                checkIsWeight.setEnabled(ArbGlobal.frmMain.isActivePOS());
                checkIsWaiters.setEnabled(ArbGlobal.frmMain.isActivePOS());
                checkIsViewPos.setEnabled(ArbGlobal.frmMain.isActivePOS());

                // The waiters checkbox label comes from the rename setting and is passed through
                // getLang.
                checkIsWaiters.Text = getLang(ArbPluginRename.getTextViewInCatalog());
                // All three serial-number options follow the part-serial-number setting.
                checkIsSerial.setEnabled(ArbPluginSetting.isPartSerialNumber);
                checkIsSerialIn.setEnabled(ArbPluginSetting.isPartSerialNumber);
                checkIsSerialOut.setEnabled(ArbPluginSetting.isPartSerialNumber);

                bool isActiveShopping = ArbGlobal.frmMain.isActiveShopping();
                // checkIsWeb is made visible here only; when shopping is inactive this code leaves
                // its visibility unchanged.
                if (isActiveShopping == true)
                {
                    checkIsWeb.Visible = true;
                }
                // Price rights are applied last, after all other enabling in this method.
                powerUser();
            }
            catch (Exception e)
            {
                // Any failure is logged under this code and not rethrown, so every step after the
                // failing one is skipped and the form stays open.
                ArbGlobal.addError("EvdeLio751", e);
            }
        }

        /// <summary>
        /// Reads all visible taxes through conSync(). The single GUID becomes the tax editor's
        /// default only when exactly one row comes back. With zero or several visible taxes, no
        /// default is set.
        /// </summary>
        private void setDefaultTax()
        {
            String qry = "select GUID from Taxes where IsView = 1 ";
            ArbDbCursor cursor = conSync().rawQuery(qry);
            bool isMustbe = cursor.getCountRow() == 1;
            if (isMustbe == true)
            {
                cursor.moveToFirst();
                // Checks again after moving to the first row before reading, so the GUID is read
                // only when the cursor is on a row.
                bool isNext = !cursor.isAfterLast();
                if (isNext == true)
                {
                    editTaxes.DefaultGUID = cursor.getGuid("GUID");
                }
            }
        }

        /// <summary>
        /// Looks up eight price-view rights. When a right is missing, all five unit variants of
        /// that price are masked, for example the base, 2, 3, 4 and 5 fields for Wholesale. The
        /// last-purchase cost group uses the right key priceCostLastPurchase.
        /// </summary>
        private void powerUser()
        {
            bool isWholesale = ArbDBUser.isView("priceWholesale");
            bool isWholesaleHalf = ArbDBUser.isView("priceWholesaleHalf");
            bool isDistributor = ArbDBUser.isView("priceDistributor");
            bool isExport = ArbDBUser.isView("priceExport");
            bool isMafraq = ArbDBUser.isView("priceMafraq");
            bool isConsumer = ArbDBUser.isView("priceConsumer");
            bool isOffer = ArbDBUser.isView("priceOffer");
            bool isLast = ArbDBUser.isView("priceCostLastPurchase");

            if (isWholesale == false)
            {
                setHidePrice(editWholesale);
                setHidePrice(editWholesale2);
                setHidePrice(editWholesale3);
                setHidePrice(editWholesale4);
                setHidePrice(editWholesale5);
            }
            if (isWholesaleHalf == false)
            {
                setHidePrice(editWholesaleHalf);
                setHidePrice(editWholesaleHalf2);
                setHidePrice(editWholesaleHalf3);
                setHidePrice(editWholesaleHalf4);
                setHidePrice(editWholesaleHalf5);
            }
            if (isDistributor == false)
            {
                setHidePrice(editDistributor);
                setHidePrice(editDistributor2);
                setHidePrice(editDistributor3);
                setHidePrice(editDistributor4);
                setHidePrice(editDistributor5);
            }
            if (isExport == false)
            {
                setHidePrice(editExport);
                setHidePrice(editExport2);
                setHidePrice(editExport3);
                setHidePrice(editExport4);
                setHidePrice(editExport5);
            }
            if (isMafraq == false)
            {
                setHidePrice(editMafraq);
                setHidePrice(editMafraq2);
                setHidePrice(editMafraq3);
                setHidePrice(editMafraq4);
                setHidePrice(editMafraq5);
            }
            if (isConsumer == false)
            {
                setHidePrice(editConsumer);
                setHidePrice(editConsumer2);
                setHidePrice(editConsumer3);
                setHidePrice(editConsumer4);
                setHidePrice(editConsumer5);
            }
            if (isOffer == false)
            {
                setHidePrice(editOffer);
                setHidePrice(editOffer2);
                setHidePrice(editOffer3);
                setHidePrice(editOffer4);
                setHidePrice(editOffer5);
            }
            if (isLast == false)
            {
                setHidePrice(editLast);
                setHidePrice(editLast2);
                setHidePrice(editLast3);
                setHidePrice(editLast4);
                setHidePrice(editLast5);
            }
        }

        /// <summary>
        /// Masks the value with asterisks and makes the box both read-only and disabled, so the
        /// price can neither be read nor typed over.
        /// </summary>
        public void setHidePrice(ArbDBTextBox edit)
        {
            edit.PasswordChar = '*';
            edit.ReadOnly = true;
            edit.Enabled = false;
        }


        /// <summary>
        /// Builds the material-type combo items with localized names. Number is the stored value: 0
        /// for Warehouse and 1 for Service. NameShow copies the localized NameValue.
        /// </summary>
        private void FullType()
        {
            try
            {
                ArbDBClass.DBRow row = new ArbDBClass.DBRow();

                row.NameValue = getLang("Warehouse");
                row.NameShow = row.NameValue;
                row.Number = 0;
                editType.Items.Add(row);

                // A new row object is created for the second entry rather than reusing the first
                // one.
                row = new ArbDBClass.DBRow();
                row.NameValue = getLang("Service");
                row.NameShow = row.NameValue;
                row.Number = 1;
                editType.Items.Add(row);
            }
            catch (Exception e)
            {
                // Errors are logged; if the first Add fails, the Service entry is not added.
                ArbGlobal.addError("EvdeLio752", e);
            }
        }

        /// <summary>
        /// Applies the preselected group only when GroupGuidValue was set. resizeGrid is outside
        /// the try block, so it runs even when setting the group throws.
        /// </summary>
        private void FormMaterials_Shown(object sender, EventArgs e)
        {
            try
            {
                bool isGroup = GroupGuidValue.Equals(ArbGlobal.nullGUID) == false;
                if (isGroup == true)
                {
                    editGroups.GuidValue = GroupGuidValue;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio750", ex);
            }
            resizeGrid();
        }

        /// <summary>
        /// Runs each time the query loads a row and syncs controls that are not bound directly. The
        /// default unit is stored as an index from 0 to 4, and textDefUnit = 2, for example, checks
        /// only radioDefaultUnit3. A value outside 0 to 4 leaves every radio unchecked.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            try
            {
                radioDefUnity.setChecked(textDefUnit.getInt() == 0);
                radioDefaultUnit2.setChecked(textDefUnit.getInt() == 1);
                radioDefaultUnit3.setChecked(textDefUnit.getInt() == 2);
                radioDefaultUnit4.setChecked(textDefUnit.getInt() == 3);
                radioDefaultUnit5.setChecked(textDefUnit.getInt() == 4);

                // Decides from the row's GUID which unit conversion factors may still be changed.
                setEnableBarcode(qryRow.GUID);

                // The color is stored as an integer in textColor2 and copied into the color box
                // for display.
                editColor.ColorInt = textColor2.getInt();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio755", ex);
            }
        }

        /// <summary>
        /// A new row (nullGUID) has every factor 2 to 5 enabled. For a saved card with
        /// isChangeFactMats off, a factor stays editable only while it is zero: a factor of 12 is
        /// locked, and 0 can still be entered. With the setting on, proCheckUnity decides for each
        /// unit.
        /// </summary>
        private void setEnableBarcode(String matGUID)
        {
            if (matGUID.Equals(ArbGlobal.nullGUID)) // new row
            {
                editUnit2Fact.setEnabled(true);
                editUnit3Fact.setEnabled(true);
                editUnit4Fact.setEnabled(true);
                editUnit5Fact.setEnabled(true); // conversion allowed
            }
            else
            {
                // The local variable is true when the setting is off; this branch returns, so the
                // procedure below runs only when the setting is on.
                bool isChangeFactMats = ArbPluginSetting.isChangeFactMats == false;
                if (isChangeFactMats)
                {
                    editUnit2Fact.setEnabled(editUnit2Fact.getDouble() == 0);
                    editUnit3Fact.setEnabled(editUnit3Fact.getDouble() == 0);
                    editUnit4Fact.setEnabled(editUnit4Fact.getDouble() == 0);
                    editUnit5Fact.setEnabled(editUnit5Fact.getDouble() == 0);
                    return;
                }
                if (ArbPluginSetting.isChangeFactMats)
                {
                    // The procedure gets the query's current GUID, quoted, and returns one flag
                    // per unit, IsUnity2 to IsUnity5.
                    String qry = "exec proCheckUnity " + ArbDBConvert.quotedGuid(this.qry.GuidValue);
                    ArbDbCursor cursor = con.rawQuery(qry);
                    cursor.moveToFirst();
                    // If the procedure returns no row, the factor boxes keep whatever enabled
                    // state they had before.
                    if (cursor.isAfterLast() == false)
                    {
                        editUnit2Fact.setEnabled(cursor.getBool("IsUnity2"));
                        editUnit3Fact.setEnabled(cursor.getBool("IsUnity3"));
                        editUnit4Fact.setEnabled(cursor.getBool("IsUnity4"));
                        editUnit5Fact.setEnabled(cursor.getBool("IsUnity5"));
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only to a group change made while no row is being loaded. When qry is filling a
        /// row (IsRunGetRow), setting the group does not call changedParent.
        /// </summary>
        private void comboGroups_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            try
            {
                if (qry.IsRunGetRow == false)
                {
                    changedParent(rowDB.GuidValue);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio757", ex);
            }
        }

        /// <summary>
        /// Barcodes need the material's GUID, so a card that has not been saved is refused with a
        /// warning. All five current barcodes are read before any is generated.
        /// </summary>
        private void buttonCreateBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                String materialGUID = qry.GuidValue;
                bool isNew = materialGUID.Equals(ArbGlobal.nullGUID);
                if (isNew == true)
                {
                    qry.showWarning("Barcode", "Can not generate before saving the card");
                    return;
                }
                String barcode = editBarcode.getStr();
                String barcode2 = editBarcode2.getStr();
                String barcode3 = editBarcode3.getStr();
                String barcode4 = editBarcode4.getStr();
                String barcode5 = editBarcode5.getStr();

                // The first barcode is generated whenever it is empty, and the card is saved at
                // once. If the save fails, nothing further is generated and the printer form is
                // not opened.
                bool autoGeneratingBarcode = barcode.Equals("");
                if (autoGeneratingBarcode == true)
                {
                    editBarcode.setText(ArbPluginGlobal.getGeneratingBarcode(con, materialGUID));
                    bool isContinued = qry.Save(false);
                    if (isContinued == false)
                    {
                        return;
                    }
                }

                // Units 2 to 5 get a barcode only when the barcode is empty and the unit has a
                // non-zero conversion factor. For example, empty barcode2 with factor 12 gets one,
                // and empty barcode3 with factor 0 is skipped. Each generation is followed by its
                // own save.
                bool autoGeneratingBarcode2 = barcode2.Equals("") && editUnit2Fact.getDouble() != 0;
                if (autoGeneratingBarcode2 == true)
                {
                    editBarcode2.setText(ArbPluginGlobal.getGeneratingBarcode(con, materialGUID));
                    bool isContinued = qry.Save(false);
                    if (isContinued == false)
                    {
                        return;
                    }
                }

                bool autoGeneratingBarcode3 = barcode3.Equals("") && editUnit3Fact.getDouble() != 0;
                if (autoGeneratingBarcode3 == true)
                {
                    editBarcode3.setText(ArbPluginGlobal.getGeneratingBarcode(con, materialGUID));
                    bool isContinued = qry.Save(false);
                    if (isContinued == false)
                    {
                        return;
                    }
                }

                bool autoGeneratingBarcode4 = barcode4.Equals("") && editUnit4Fact.getDouble() != 0;
                if (autoGeneratingBarcode4 == true)
                {
                    editBarcode4.setText(ArbPluginGlobal.getGeneratingBarcode(con, materialGUID));
                    bool isContinued = qry.Save(false);
                    if (isContinued == false)
                    {
                        return;
                    }
                }

                bool autoGeneratingBarcode5 = barcode5.Equals("") && editUnit5Fact.getDouble() != 0;
                if (autoGeneratingBarcode5 == true)
                {
                    editBarcode5.setText(ArbPluginGlobal.getGeneratingBarcode(con, materialGUID));
                    bool isContinued = qry.Save(false);
                    if (isContinued == false)
                    {
                        return;
                    }
                }

                // After every needed barcode is saved, this opens the barcode_printer plugin form
                // as a dialog for this material.
                ArbPluginClass.MenuClick mnu = new ArbPluginClass.MenuClick();
                mnu.parentForm = this;
                mnu.GuidValue = qry.GuidValue;
                mnu.pluginApp = ArbPluginGlobal.pluginApp;
                mnu.Tag = "barcode_printer";
                mnu.isDialog = true;
                ArbPluginGlobal.showForm(mnu);
            }
            catch (Exception ex)
            {
                // Errors are logged; barcodes generated and saved before the failure stay saved.
                ArbGlobal.addError("EvdeLio741", ex);
            }
        }

        /// <summary>
        /// Index 0 is the base unit. The other buttons pass 1 to 4, the same numbering as
        /// textDefUnit.
        /// </summary>
        private void butBarcode1_Click(object sender, EventArgs e)
        {
            showBarcode(0, editBarcode.getText());
        }

        /// <summary>
        /// Opens the alternative-barcodes dialog for one unit. The barcode text is trimmed and only
        /// checked for emptiness; the dialog gets the material GUID, name and unit index, not the
        /// text.
        /// </summary>
        private void showBarcode(int defUnit, string bar)
        {
            try
            {
                bar = bar.Trim();
                bool isEmpty = bar.Equals("");
                if (isEmpty == true)
                {
                    qry.showWarning("Barcode", "Please make sure the barcode");
                    return;
                }

                // A new card is saved first, but only if the query allows saving. When saving is
                // not allowed, the GUID stays nullGUID and the check below shows the warning.
                bool isNew = qry.GuidValue.Equals(ArbGlobal.nullGUID);
                if (isNew)
                {
                    bool isAllowSaveRow = qry.IsAllowSave();
                    if (isAllowSaveRow == true)
                    {
                        bool isContinued = qry.Save(false);
                        if (isContinued == false)
                        {
                            return;
                        }
                    }
                }

                ArbGlobal.addMes("showBarcode: " + qry.GuidValue);
                // Checked again after the save attempt, because a refused or skipped save leaves
                // the card without a GUID.
                bool isGuidEmpty = qry.GuidValue.Equals(ArbGlobal.nullGUID);
                if (isGuidEmpty == true)
                {
                    qry.showWarning("The card must be saved", "Warning");
                    return;
                }

                frmBarcodeAlternatives form = new frmBarcodeAlternatives();
                // The dialog uses this form's connection instead of opening its own, with
                // IsConnection set to false.
                form.IsConnection = false;
                form.con = con;
                form.materialGUID = qry.GuidValue;
                form.materiaName = editName.getText();
                form.defUnit = defUnit;

                form.ShowDialogLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio742", ex);
            }
        }

        private void butBarcode2_Click(object sender, EventArgs e)
        {
            showBarcode(1, editBarcode2.getText());
        }

        private void butBarcode3_Click(object sender, EventArgs e)
        {
            showBarcode(2, editBarcode3.getText());
        }

        private void butBarcode4_Click(object sender, EventArgs e)
        {
            showBarcode(3, editBarcode4.getText());
        }

        private void butBarcode5_Click(object sender, EventArgs e)
        {
            showBarcode(4, editBarcode5.getText());
        }

        /// <summary>
        /// Works only for a saved card. It opens the material's description admin page on the
        /// configured web server, with the GUID in the query string.
        /// </summary>
        private void butMore_Click(object sender, EventArgs e)
        {
            try
            {
                bool isAllow = !qry.GuidValue.Equals(ArbGlobal.nullGUID);
                if (isAllow == true)
                {
                    ArbGlobal.openUrl("http://" + ArbPluginSetting.serverWeb + "/description/admin.php?guid=" + qry.GuidValue);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio743", ex);
            }
        }

        /// <summary>
        /// The menu item opens the same admin page with a delete flag added, again only for a saved
        /// card.
        /// </summary>
        private void butMore_ClickMenu(object sender, EventArgs e, int menuID)
        {
            try
            {
                bool isAllow = !qry.GuidValue.Equals(ArbGlobal.nullGUID);
                if (isAllow == true)
                {
                    ArbGlobal.openUrl("http://" + ArbPluginSetting.serverWeb + "/description/admin.php?delete=ok&guid=" + qry.GuidValue);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio744", ex);
            }
        }

        /// <summary>
        /// Fills the quantity grid with stock per store for one material. A new material gets only
        /// the single row left by setRowCount(1). A saved one is passed to proQuickMaterials with
        /// the localized "Pos" label, the Latin-name and POS flags, and the user's store.
        /// </summary>
        private void reloadQuantity(String guid)
        {
            try
            {
                bool isNew = guid.Equals(ArbGlobal.nullGUID);
                if (isNew)
                {
                    gridQuantity.setRowCount(1);
                }
                else
                {
                    String qry = " execute proQuickMaterials ";
                    qry += ArbDBConvert.quotedGuid(guid);
                    qry += ", " + ArbDBConvert.quotedStr(getLang("Pos"));
                    qry += ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
                    qry += ", " + ArbDBConvert.quotedBool(ArbGlobal.frmMain.isActivePOS());
                    qry += ", " + ArbDBConvert.quotedGuid(getStoreUser());

                    // Resets the grid to one row before filling, so a reload does not add to old
                    // rows.
                    gridQuantity.setRowCount(1);
                    ArbDbCursor cursor = con.rawQuery(qry);
                    cursor.moveToFirst();
                    while (cursor.isAfterLast() == false)
                    {
                        gridQuantity.addRow();
                        // addRow grows the row count by one, and the new data goes into the row
                        // just above the last. For example, the first record gives count 2 and r =
                        // 0, and the second gives count 3 and r = 1.
                        int r = gridQuantity.getRowsCount() - 2;
                        gridQuantity[IndexColName, r].Value = cursor.getStr("StoreName");
                        gridQuantity[IndexColUnity, r].Value = cursor.getStr("Unity");
                        gridQuantity[IndexColQty, r].Value = ArbFormat.qty(cursor.getDouble("Qty"));

                        cursor.moveToNext();
                    }
                }
            }
            catch (Exception ex)
            {
                // On error, the rows already filled stay in the grid and the error is logged.
                ArbGlobal.addError("EvdeLio745", ex);
            }
        }
    }
}
