/*
 * Manages bulk material data in a form derived from the material card form, with tabs for grid
 * input, barcodes, prices, options and tools. The download handler runs the proExportMaterials
 * procedure and fills gridSmartInupt one row per material, placing each value by the indexCol*
 * column positions and converting prices by the row's currency value. setBarcodeOptions finds a
 * material by code, or by name when duplicate names are not allowed, and then either fills the
 * first free extra unit slot or adds a BarcodeMat row. setBarcodeMultiple adds a BarcodeMat row
 * for the record the inherited query is on. loadForm prepares the grids and every lookup editor
 * before the form is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuasaLin;

using SolveRix;

using DorleVel;

namespace EvdeLio
{
    public partial class frmSmartMaterials : frmCardMaterials
    {
        public ArbPanel panelMain2;

        /// <summary>
        /// Main input grid that butDownloadAllMaterials_Click fills, one row per material; its
        /// cells are addressed by the indexCol* positions declared below, not by column name.
        /// </summary>
        public ArbDBGrid gridSmartInupt;

        public ArbDBCheckBox checkBarcodeOptions;

        /// <summary>
        /// When checked, setBarcodeOptions does not fall back to a lookup by name when no material
        /// matches the given code.
        /// </summary>
        public ArbDBCheckBox checkAllowDuplicateName;

        private TabControl tabSmartMain;

        private ArbTabPage tabSmartInput;

        private ArbTabPage tabSmartOptions;

        private ArbPanel panelSmartTotal222;

        private ArbPanel arbPanel371557445;

        private ArbPanel panelSmartToolsRight;

        private ArbPanel arbPanel274575;

        private ArbButton butDownloadAllMaterials;

        private ArbButton buttonAddAllRecords;

        private ArbButton buttonModifiedAllRecords;

        private DataGridViewTextBoxColumn clmCode;

        private DataGridViewTextBoxColumn clmName;

        private DataGridViewTextBoxColumn clmLatinName;

        private DataGridViewTextBoxColumn clmGroup;

        private DataGridViewTextBoxColumn clmPart;

        private DataGridViewTextBoxColumn clmUnity;

        private DataGridViewTextBoxColumn clmConsumer;

        private DataGridViewTextBoxColumn clmWholesale;

        private DataGridViewTextBoxColumn clmWholesaleHalf;

        private DataGridViewTextBoxColumn clmMafraq;

        private DataGridViewTextBoxColumn clmLast;

        private DataGridViewTextBoxColumn clmBarcode1;

        private DataGridViewTextBoxColumn clmUnit2;

        private DataGridViewTextBoxColumn clmUnit2Fact;

        private DataGridViewTextBoxColumn clmConsumer2;

        private DataGridViewTextBoxColumn clmWholesale2;

        private DataGridViewTextBoxColumn clmWholesaleHalf2;

        private DataGridViewTextBoxColumn clmMafraq2;

        private DataGridViewTextBoxColumn clmLast2;

        private DataGridViewTextBoxColumn clmBarcode2;

        private DataGridViewTextBoxColumn clmUnit3;

        private DataGridViewTextBoxColumn clmUnit3Fact;

        private DataGridViewTextBoxColumn clmConsumer3;

        private DataGridViewTextBoxColumn clmWholesale3;

        private DataGridViewTextBoxColumn clmWholesaleHalf3;

        private DataGridViewTextBoxColumn clmMafraq3;

        private DataGridViewTextBoxColumn clmLast3;

        private DataGridViewTextBoxColumn clmBarcode3;

        private DataGridViewTextBoxColumn clmSize;

        private DataGridViewTextBoxColumn clmFactory;

        private DataGridViewTextBoxColumn clmForm;

        private DataGridViewTextBoxColumn clmBalance;

        private DataGridViewTextBoxColumn clmOrder;

        private DataGridViewTextBoxColumn clmType;

        private DataGridViewTextBoxColumn clmWeigh;

        private DataGridViewTextBoxColumn clmUnit1Fact;

        private DataGridViewTextBoxColumn clmCurrency;

        private DataGridViewTextBoxColumn clmSizeProperties;

        private DataGridViewTextBoxColumn clmLastPriceDE;

        private DataGridViewTextBoxColumn clmLastDate;

        private ArbTabPage tabSmartError;

        private ArbPanel panelTop;

        private ArbTextBox editSearch;

        public ArbPanel arbPanel4;

        private ArbButton buttonExportCSV;

        private ArbButton buttonExportExcel;

        private ArbPanel arbPanel1Search;

        public ArbDBComboBox editSearchCol;

        private ArbTextBox editError;

        private ArbCheckBox checkFilterSearch;

        private ArbTabPage tabSmartBarcode;

        public ArbDBGrid gridSmartBarcode;

        private ArbPanel arbPanel1;

        private ArbPanel arbPanel2;

        private ArbButton butDownloadAllBarcode;

        private ArbPanel arbPanel3;

        private ArbButton buttonAddAllRecordsBarcode;

        public ArbPanel panelOptionsSmart;

        private ArbCheckBox checkSystemMessages;
        public ArbDBCheckBox checkBarcodeMultiple;

        private ArbTabPage tabSmartAdditional;

        public ArbPanel panelSmartOptionsCard;

        private ArbButton buttonExportImage;

        private ArbTextBox editPathImages;

        private ArbButton buttonImportImages;

        private ArbButton buttonPath;

        private ArbGroupBox groupBox2;

        private ArbRadioButton radioExportCode;

        private ArbRadioButton radioExportName;

        public GroupsEdit editGroupsSearch;

        public PartsEdit editPartsSearch;

        private ArbGroupBox groupSmartOptionsCard;

        private PricePolicyBox editSourcePricePolicy_Price;

        private PriceFieldBox editSourcePrice_Price;

        public ArbDBTextBox editDecrease_Price;

        public ArbDBTextBox editAddition_Price;

        private GroupsEdit editGroups_Price;

        public PartsEdit editParts_Price;

        public ArbDBTextBox editRound_Price;

        private PriceFieldBox editTargetPrice_Price;

        public ArbDBCheckBox checkUseRatio_Price;

        private ArbButton buttonCompleteProcess_Price;

        private ArbGroupBox groupChangeMaterial;

        private MaterialsEdit editToMaterial;

        private MaterialsEdit editFromMaterial;

        private ArbButton butChangeMaterial;

        private UnityBox editUnity_Price;

        private ArbPanel panelOptionsRight;

        private ArbPanel panelAdditionalRight;

        private BillsPatternsEdit editPatterns_Price;

        /// <summary>
        /// Zero-based column positions in gridSmartInupt, from indexColCode = 0 to indexColLastDate
        /// = 39; each must match the order of the grid's columns, so adding, removing or reordering
        /// a column means renumbering these together. For example, indexColBarcode1 = 11 writes
        /// into the twelfth column.
        /// </summary>
        private int indexColCode = 0;

        private int indexColName = 1;

        private int indexColLatinName = 2;

        private int indexColGroup = 3;

        private int indexColPart = 4;

        private int indexColUnit1 = 5;

        private int indexColConsumer1 = 6;

        private int indexColWholesale1 = 7;

        private int indexColWholesaleHalf1 = 8;

        private int indexColMafraq1 = 9;

        private int indexColLast1 = 10;

        private int indexColBarcode1 = 11;

        private int indexColUnit2 = 12;

        private int indexColUnit2Fact = 13;

        private int indexColConsumer2 = 14;

        private int indexColWholesale2 = 15;

        private int indexColWholesaleHalf2 = 16;

        private int indexColMafraq2 = 17;

        private int indexColLast2 = 18;

        private int indexColBarcode2 = 19;

        private int indexColUnit3 = 20;

        private int indexColUnit3Fact = 21;

        private int indexColConsumer3 = 22;

        private int indexColWholesale3 = 23;

        private int indexColWholesaleHalf3 = 24;

        private int indexColMafraq3 = 25;

        private int indexColLast3 = 26;

        private int indexColBarcode3 = 27;

        private int indexColSize = 28;

        private int indexColFactory = 29;

        private int indexColForm = 30;

        /// <summary>
        /// No value is written to this column or to indexColUnit1Fact by the download loop, so
        /// after a download those cells stay empty.
        /// </summary>
        private int indexColBalance = 31;

        private int indexColOrd = 32;

        private int indexColType = 33;

        private int indexColWeigh = 34;

        private int indexColUnit1Fact = 35;

        private int indexColCurrency = 36;

        private int indexColSizeProperties = 37;

        /// <summary>
        /// Receives LastDE exactly as read, without the currency division applied to the other
        /// price columns.
        /// </summary>
        private int indexColLastDE = 38;

        private int indexColLastDate = 39;

        private CustomersEdit editSupplier_Price;

        /// <summary>
        /// Its Checked state is passed as the third argument to proExportMaterials when materials
        /// are downloaded.
        /// </summary>
        public ArbDBCheckBox checkShowLastPrice;

        private ArbTabPage tabSmartToots;

        private ArbPanel panelSmartTools;

        private ArbGroupBox arbGroupBox3;

        private ArbButton buttonRegenerateMaterialCode;

        private ArbButton buttonChangeOrderCode;

        private ArbGroupBox groupChangeGroup;

        private GroupsEdit editToGroup;

        private GroupsEdit editFromGroup;

        private ArbButton butChangeGroup;

        private GroupsEdit editToolsGroup;

        private ArbGroupBox arbGroupBox1;

        private GroupsEdit editBarcodeGroup;

        private ArbButton buttonGeneratingBarcode;

        private DataGridViewTextBoxColumn cliMaterialBarcode;

        private DataGridViewTextBoxColumn cliUnityEBarcode;

        private DataGridViewTextBoxColumn cliInputBarcode;

        private ArbTabPage tabSmartPrices;

        public MaterialGrid gridSmartPrice;

        private ArbPanel arbPanel5;

        private ArbPanel arbPanel7;

        private ArbButton buttonSavePrice;

        private DataGridViewTextBoxColumn clpMaterialSmart;

        private DataGridViewTextBoxColumn clpUnitySmart;

        private DataGridViewTextBoxColumn clpConsumerSmart;

        private DataGridViewTextBoxColumn clpWholesaleSmart;

        private DataGridViewTextBoxColumn clpWholesaleHalfSmart;

        private DataGridViewTextBoxColumn clpDistributorSmart;

        private DataGridViewTextBoxColumn clpExportSmart;

        private DataGridViewTextBoxColumn clpMafraqSmart;

        private DataGridViewTextBoxColumn clpOfferSmart;

        private DataGridViewTextBoxColumn clpCurrencySmart;

        private ArbButton buttonEmpty;

        /// <summary>
        /// Designer component container; it stays null unless the designer code assigns it.
        /// </summary>
        private IContainer components = null;

        public frmSmartMaterials()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets up the form when it loads: base setup first, then grid keys, lookup editors and
        /// their preset selections, and finally country-specific visibility.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            // The inherited button panel is disabled and then hidden, so the base card's buttons
            // do not appear on this form.
            base.setPanelButton(false);
            base.hidePanelButton();
            // Each of the three grids is started with its own key string, so they do not share one
            // entry.
            this.gridSmartInupt.startRegistry("mats_smart_input_Materials");
            this.gridSmartBarcode.startRegistry("barcode_smart_input_Materials");
            this.gridSmartPrice.startRegistry("prices_smart_input_Materials");
            // The group and part pickers are set up with the form's connection; their GUIDs are
            // read later as download filters in butDownloadAllMaterials_Click.
            this.editGroupsSearch.execute(this.con);
            this.editPartsSearch.execute(this.con);
            // The unit box is set up, set to entry 0, and that entry's text becomes the localized
            // "All units".
            this.editUnity_Price.execute();
            this.editUnity_Price.setNumber(0);
            this.editUnity_Price.checkTextRow(0, base.getLang("All units"));
            // Preset selections for the price-change group: the policy box is set to 2, and both
            // price-field boxes are set up with execute(true) and then set to 6.
            this.editSourcePricePolicy_Price.execute();
            this.editSourcePricePolicy_Price.setNumber(2);
            this.editSourcePrice_Price.execute(true);
            this.editSourcePrice_Price.setNumber(6);
            this.editTargetPrice_Price.execute(true);
            this.editTargetPrice_Price.setNumber(6);
            // The remaining pickers on the options and tools tabs are set up with the same
            // connection; editToMaterial and editFromMaterial, and editFromGroup and editToGroup,
            // serve as the source and target pairs for the change-material and change-group
            // actions.
            this.editGroups_Price.execute(this.con);
            this.editParts_Price.execute(this.con);
            this.editPatterns_Price.execute(this.con);
            this.editSupplier_Price.execute(this.con);
            this.editToolsGroup.execute(this.con);
            this.editBarcodeGroup.execute(this.con);
            this.editToMaterial.execute(this.con);
            this.editFromMaterial.execute(this.con);
            this.editFromGroup.execute(this.con);
            this.editToGroup.execute(this.con);
            // When the registered country is Mauritania, the change-material group box is hidden,
            // and its controls with it.
            if (ArbPluginGlobal.getCountryRegister() == ArbPluginClass.CountryRegister.Mauritania)
            {
                this.groupChangeMaterial.Visible = false;
            }
            // The price grid's material menu index is set to 0 after its registry key has been
            // started.
            this.gridSmartPrice.IndexMenuMat = 0;
        }

        /// <summary>
        /// Adds a barcode for the material the inherited query currently points at. It returns
        /// false for an empty barcode or when that GUID equals the fixed sentinel compared on the
        /// next lines, and true otherwise, whether or not a row was inserted.
        /// </summary>
        private bool setBarcodeMultiple(string barcode, int defUnit)
        {
            bool result;
            // An empty barcode stops the method before the database is touched.
            if (barcode.Equals(""))
            {
                result = false;
            }
            else
            {
                // The material GUID comes from the current record of the inherited query, not from
                // a parameter, so the caller must position that query first.
                string gUID = this.qry.GuidValue;
                if (gUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    result = false;
                }
                else
                {
                    // The insert runs only when Global.checkBarcodeCard returns true for this
                    // barcode and material; defUnit is stored as given, and Price is always bound
                    // to 0.0.
                    if (Global.checkBarcodeCard(this.con, barcode, gUID))
                    {
                        string text = " insert into BarcodeMat  (GUID, MaterialGUID, DefUnit, Barcode, Price)  values  (@GUID, @MaterialGUID, @DefUnit, @Barcode, @Price) ";
                        ArbDbStatement arbDbStatement = this.con.compileStatement(text);
                        // Each BarcodeMat row gets a freshly generated GUID as its own key,
                        // separate from MaterialGUID.
                        arbDbStatement.bindGuid("@GUID", ArbDBGlobal.newGuid());
                        arbDbStatement.bindGuid("@MaterialGUID", gUID);
                        arbDbStatement.bindInt("@DefUnit", defUnit);
                        arbDbStatement.bindStr("@Barcode", barcode);
                        arbDbStatement.bindDouble("@Price", 0.0);
                        arbDbStatement.executeInsert();
                        result = true;
                    }
                    else
                    {
                        // A false result from checkBarcodeCard still reports true, so the caller
                        // cannot tell from the result whether a row was added.
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Adds one extra unit or one extra barcode to an existing material. It returns false as
        /// soon as it has written something and true when nothing was written: the code is empty,
        /// no material matches, or no condition below applies. Price arguments arrive as strings
        /// and are converted with ArbConvert.StrToDouble just before each update.
        /// </summary>
        private bool setBarcodeOptions(string code, string name, string unity, double factor1, string barcode1, string price, string mafraq, string wholesale, string wholesaleHalf)
        {
            if (!code.Equals(""))
            {
                string gUID = "00000000-0000-0000-0000-000000000000";
                if (!code.Equals(""))
                {
                    // The material is looked up by exact code first.
                    gUID = this.con.getValueGuid("Materials", "GUID", "Code=" + ArbDBConvert.quotedStr(code));
                }
                // Falls back to an exact name match only when the code found nothing, a name was
                // given, and duplicate names are not allowed.
                if (gUID.Equals("00000000-0000-0000-0000-000000000000") && !name.Equals("") && !this.checkAllowDuplicateName.Checked)
                {
                    gUID = this.con.getValueGuid("Materials", "GUID", "Name=" + ArbDBConvert.quotedStr(name));
                }
                if (!gUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // The unit step runs when factor1 is neither 1 nor 0, unity is not empty, and
                    // the material's Unit2 to Unit5 all differ from unity; Unity itself is not
                    // compared here. Example: factor1 = 12, unity "box", Unit2 "piece", Unit3
                    // empty passes this test, and "box" is written into slot 3 below.
                    if (factor1 != 1.0 && factor1 != 0.0 && !unity.Equals("") && this.con.getCountE("Materials", string.Concat(new string[]
					{
						"Unit2 <> ",
						ArbDBConvert.quotedStr(unity),
						" and Unit3 <> ",
						ArbDBConvert.quotedStr(unity),
						" and Unit4 <> ",
						ArbDBConvert.quotedStr(unity),
						" and Unit5 <> ",
						ArbDBConvert.quotedStr(unity),
						" and GUID = ",
						ArbDBConvert.quotedGuid(gUID)
					})) != 0)
                    {
                        // Slots are tried in order 2, 3, 4, 5, and only the first empty one is
                        // filled. Each branch writes the unit, the four prices, the factor and
                        // barcode1 into that slot and returns false, so no later slot and no
                        // barcode step run.
                        if (this.con.getCountE("Materials", "Unit2 = '' and GUID = " + ArbDBConvert.quotedGuid(gUID)) != 0)
                        {
                            this.con.execute(string.Concat(new string[]
							{
								"update Materials set Unit2 = ",
								ArbDBConvert.quotedStr(unity),
								", Consumer2 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(price)),
								", Mafraq2 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(mafraq)),
								", Wholesale2 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(wholesale)),
								", WholesaleHalf2 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(wholesaleHalf)),
								", Unit2Fact = ",
								ArbDBConvert.quotedDouble(factor1),
								", Barcode2 = ",
								ArbDBConvert.quotedStr(barcode1),
								" where GUID = ",
								ArbDBConvert.quotedGuid(gUID)
							}));
                            return false;
                        }
                        if (this.con.getCountE("Materials", "Unit3 = '' and GUID = " + ArbDBConvert.quotedGuid(gUID)) != 0)
                        {
                            this.con.execute(string.Concat(new string[]
							{
								"update Materials set Unit3 = ",
								ArbDBConvert.quotedStr(unity),
								", Consumer3 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(price)),
								", Mafraq3 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(mafraq)),
								", Wholesale3 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(wholesale)),
								", WholesaleHalf3 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(wholesaleHalf)),
								", Unit3Fact = ",
								ArbDBConvert.quotedDouble(factor1),
								", Barcode3 = ",
								ArbDBConvert.quotedStr(barcode1),
								" where GUID = ",
								ArbDBConvert.quotedGuid(gUID)
							}));
                            return false;
                        }
                        if (this.con.getCountE("Materials", "Unit4 = '' and GUID = " + ArbDBConvert.quotedGuid(gUID)) != 0)
                        {
                            this.con.execute(string.Concat(new string[]
							{
								"update Materials set Unit4 = ",
								ArbDBConvert.quotedStr(unity),
								", Consumer4 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(price)),
								", Mafraq4 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(mafraq)),
								", Wholesale4 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(wholesale)),
								", WholesaleHalf4 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(wholesaleHalf)),
								", Unit4Fact = ",
								ArbDBConvert.quotedDouble(factor1),
								", Barcode4 = ",
								ArbDBConvert.quotedStr(barcode1),
								" where GUID = ",
								ArbDBConvert.quotedGuid(gUID)
							}));
                            return false;
                        }
                        if (this.con.getCountE("Materials", "Unit5 = '' and GUID = " + ArbDBConvert.quotedGuid(gUID)) != 0)
                        {
                            this.con.execute(string.Concat(new string[]
							{
								"update Materials set Unit5 = ",
								ArbDBConvert.quotedStr(unity),
								", Consumer5 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(price)),
								", Mafraq5 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(mafraq)),
								", Wholesale5 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(wholesale)),
								", WholesaleHalf5 = ",
								ArbDBConvert.quotedDouble(ArbConvert.StrToDouble(wholesaleHalf)),
								", Unit5Fact = ",
								ArbDBConvert.quotedDouble(factor1),
								", Barcode5 = ",
								ArbDBConvert.quotedStr(barcode1),
								" where GUID = ",
								ArbDBConvert.quotedGuid(gUID)
							}));
                            return false;
                        }
                    }
                    // Reached when the unit step did not write: factor 1 or 0, empty unity, unity
                    // already in a slot, or all four slots full. Nothing happens here for an empty
                    // barcode1.
                    if (!barcode1.Equals(""))
                    {
                        ArbGlobal.addMes("Check Barcode:00");
                        // A non-zero count means barcode1 differs from all five barcode columns of
                        // this material; if any one of them already holds it, no BarcodeMat row is
                        // written.
                        if (this.con.getCountE("Materials", "Barcode <> " + ArbDBConvert.quotedStr(barcode1) + " and Barcode2 <> " + ArbDBConvert.quotedStr(barcode1) + " and Barcode3 <> " + ArbDBConvert.quotedStr(barcode1) + " and Barcode4 <> " + ArbDBConvert.quotedStr(barcode1) + " and Barcode5 <> " + ArbDBConvert.quotedStr(barcode1) + " and GUID = " + ArbDBConvert.quotedGuid(gUID)) != 0)
                        {
                            ArbGlobal.addMes("Check Barcode:01");
                            // num is the unit slot the barcode belongs to: 1 to 4 when unity
                            // equals Unit2 to Unit5, and 0 when it matches none of them, which
                            // includes the first unit. Example: unity equals Unit3, so num = 2.
                            int num = 0;
                            if (this.con.getCountE("Materials", "Unit2 = " + ArbDBConvert.quotedStr(unity) + " and GUID = " + ArbDBConvert.quotedGuid(gUID)) != 0)
                            {
                                num = 1;
                            }
                            else if (this.con.getCountE("Materials", "Unit3 = " + ArbDBConvert.quotedStr(unity) + " and GUID = " + ArbDBConvert.quotedGuid(gUID)) != 0)
                            {
                                num = 2;
                            }
                            else if (this.con.getCountE("Materials", "Unit4 = " + ArbDBConvert.quotedStr(unity) + " and GUID = " + ArbDBConvert.quotedGuid(gUID)) != 0)
                            {
                                num = 3;
                            }
                            else if (this.con.getCountE("Materials", "Unit5 = " + ArbDBConvert.quotedStr(unity) + " and GUID = " + ArbDBConvert.quotedGuid(gUID)) != 0)
                            {
                                num = 4;
                            }
                            // Any existing row with the same material, unit slot and barcode is
                            // deleted before the insert, so repeated imports of the same row leave
                            // one copy instead of several.
                            string text = " delete from BarcodeMat where MaterialGUID = " + ArbDBConvert.quotedGuid(gUID) + " and DefUnit = " + ArbDBConvert.quotedInt32(num) + " and Barcode = " + ArbDBConvert.quotedStr(barcode1);
                            this.con.execute(text);
                            // Unlike setBarcodeMultiple, this insert sets no Price column.
                            text = " insert into BarcodeMat  (GUID, MaterialGUID, DefUnit, Barcode)  values  (" + ArbDBConvert.quotedGuid(ArbDBGlobal.newGuid()) + ", " + ArbDBConvert.quotedGuid(gUID) + ", " + ArbDBConvert.quotedInt32(num) + ", " + ArbDBConvert.quotedStr(barcode1) + ") ";
                            this.con.execute(text);
                            return false;
                        }
                    }
                }
            }
            // True means nothing was changed for this call's arguments.
            return true;
        }

        /// <summary>
        /// Reloads gridSmartInupt with every material returned by proExportMaterials for the
        /// selected group, part and last-price option. Any exception ends the load and is only
        /// logged.
        /// </summary>
        private void butDownloadAllMaterials_Click(object sender, EventArgs e)
        {
            try
            {
                
                    string strGroup = this.editGroupsSearch.getGUID();
                    string strParts = this.editPartsSearch.getGUID();
                    // Setting RowCount to 1 discards rows from a previous load before refilling.
                    this.gridSmartInupt.RowCount = 1;
                    // The group and part GUIDs are passed to the procedure as they are, whatever
                    // was or was not picked in the pickers.
                    string text = " exec proExportMaterials " + ArbDBConvert.quotedGuid(strGroup) + ", " + ArbDBConvert.quotedGuid(strParts) + ", " + ArbDBConvert.quotedBool(this.checkShowLastPrice.Checked);
                    ArbDbCursor arbDbCursor = this.con.rawQuery(text);
                    arbDbCursor.moveToFirst();
                    while (!arbDbCursor.isAfterLast())
                    {
                        this.gridSmartInupt.Rows.Add();
                        // Every price column below is divided by this row's CurrencyVal, so prices
                        // appear in the material's currency. Example: Consumer 1500 with
                        // CurrencyVal 1500 shows 1.
                        double @double = arbDbCursor.getDouble("CurrencyVal");
                        // The added row is the one just above the last row. Starting from one row,
                        // the first Add gives Count 2 and index 0, and the second gives Count 3
                        // and index 1.
                        int index = this.gridSmartInupt.Rows.Count - 2;
                        this.gridSmartInupt[this.indexColCode, index].Value = arbDbCursor.getStr("Code");
                        this.gridSmartInupt[this.indexColName, index].Value = arbDbCursor.getStr("Name");
                        this.gridSmartInupt[this.indexColLatinName, index].Value = arbDbCursor.getStr("LatinName");
                        this.gridSmartInupt[this.indexColGroup, index].Value = arbDbCursor.getStr("GroupName");
                        this.gridSmartInupt[this.indexColPart, index].Value = arbDbCursor.getStr("PartsName");
                        this.gridSmartInupt[this.indexColSizeProperties, index].Value = arbDbCursor.getStr("SizeName");
                        this.gridSmartInupt[this.indexColConsumer1, index].Value = arbDbCursor.getDouble("Consumer") / @double;
                        this.gridSmartInupt[this.indexColConsumer2, index].Value = arbDbCursor.getDouble("Consumer2") / @double;
                        this.gridSmartInupt[this.indexColConsumer3, index].Value = arbDbCursor.getDouble("Consumer3") / @double;
                        this.gridSmartInupt[this.indexColBarcode1, index].Value = arbDbCursor.getStr("Barcode");
                        this.gridSmartInupt[this.indexColBarcode2, index].Value = arbDbCursor.getStr("Barcode2");
                        this.gridSmartInupt[this.indexColBarcode3, index].Value = arbDbCursor.getStr("Barcode3");
                        this.gridSmartInupt[this.indexColFactory, index].Value = arbDbCursor.getStr("Factory");
                        this.gridSmartInupt[this.indexColForm, index].Value = arbDbCursor.getStr("Form");
                        this.gridSmartInupt[this.indexColWeigh, index].Value = arbDbCursor.getStr("Weigh");
                        // Unit factors and Weigh are copied as strings, not as numbers like the
                        // prices.
                        this.gridSmartInupt[this.indexColUnit2Fact, index].Value = arbDbCursor.getStr("Unit2Fact");
                        this.gridSmartInupt[this.indexColUnit3Fact, index].Value = arbDbCursor.getStr("Unit3Fact");
                        this.gridSmartInupt[this.indexColWholesale1, index].Value = arbDbCursor.getDouble("Wholesale") / @double;
                        this.gridSmartInupt[this.indexColWholesale2, index].Value = arbDbCursor.getDouble("Wholesale2") / @double;
                        this.gridSmartInupt[this.indexColWholesale3, index].Value = arbDbCursor.getDouble("Wholesale3") / @double;
                        this.gridSmartInupt[this.indexColWholesaleHalf1, index].Value = arbDbCursor.getDouble("WholesaleHalf") / @double;
                        this.gridSmartInupt[this.indexColWholesaleHalf2, index].Value = arbDbCursor.getDouble("WholesaleHalf2") / @double;
                        this.gridSmartInupt[this.indexColWholesaleHalf3, index].Value = arbDbCursor.getDouble("WholesaleHalf3") / @double;
                        this.gridSmartInupt[this.indexColLast1, index].Value = arbDbCursor.getDouble("Last") / @double;
                        this.gridSmartInupt[this.indexColLast2, index].Value = arbDbCursor.getDouble("Last2") / @double;
                        this.gridSmartInupt[this.indexColLast3, index].Value = arbDbCursor.getDouble("Last3") / @double;
                        this.gridSmartInupt[this.indexColMafraq1, index].Value = arbDbCursor.getDouble("Mafraq") / @double;
                        this.gridSmartInupt[this.indexColMafraq2, index].Value = arbDbCursor.getDouble("Mafraq2") / @double;
                        this.gridSmartInupt[this.indexColMafraq3, index].Value = arbDbCursor.getDouble("Mafraq3") / @double;
                        this.gridSmartInupt[this.indexColSize, index].Value = arbDbCursor.getStr("Size");
                        this.gridSmartInupt[this.indexColUnit1, index].Value = arbDbCursor.getStr("Unity");
                        this.gridSmartInupt[this.indexColUnit2, index].Value = arbDbCursor.getStr("Unit2");
                        this.gridSmartInupt[this.indexColUnit3, index].Value = arbDbCursor.getStr("Unit3");
                        this.gridSmartInupt[this.indexColOrd, index].Value = arbDbCursor.getStr("Ord");
                        this.gridSmartInupt[this.indexColCurrency, index].Value = arbDbCursor.getStr("CurrencyName");
                        // The date cell is set only when LastDate reads as a non-empty string;
                        // otherwise it is left as it is.
                        if (!arbDbCursor.getStr("LastDate").Equals(""))
                        {
                            this.gridSmartInupt[this.indexColLastDate, index].Value = arbDbCursor.getDate("LastDate", false);
                        }
                        // LastDE is stored without the currency division.
                        this.gridSmartInupt[this.indexColLastDE, index].Value = arbDbCursor.getDouble("LastDE");
                        // Type 1 shows the localized "Service"; every other value shows
                        // "Warehouse".
                        int @int = arbDbCursor.getInt("Type");
                        if (@int == 1)
                        {
                            this.gridSmartInupt[this.indexColType, index].Value = base.getLang("Service");
                        }
                        else
                        {
                            this.gridSmartInupt[this.indexColType, index].Value = base.getLang("Warehouse");
                        }
                        // The cursor advances at the end of each pass; the loop ends once it moves
                        // past the last row.
                        arbDbCursor.moveToNext();
                    }
            }
            catch (Exception e2)
            {
                // Errors are logged with the tag "EvdeLio144" and are not rethrown; rows added
                // before the failure remain in the grid.
                ArbGlobal.addError("EvdeLio144", e2);
            }
        }
    }
}
