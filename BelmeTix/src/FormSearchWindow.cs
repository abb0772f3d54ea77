/*
 * Shows one material at a time in large text, with its name, Latin name, unit, notes, price and
 * picture, on a form whose left half holds the labels and right half the photo. A material is
 * found either by a barcode typed into editBarcode and confirmed with Enter, or by picking a row
 * in a Materials search dialog; loadForm also shows one material on open. Every path ends in
 * showMaterial. It first calls reloadCurrency so the currency GUID and rate are current, then
 * reads the cost cursor, adds tax and rounds the price. After filling and hiding labels it loads
 * the image and calls resize, which splits the panel height among the visible labels. The shared
 * state is priceField, whereMaterial and the three currency fields.
 */
using System;
using System.IO;
using System.Windows.Forms;

using QuasaLin;
using DorleVel;
using SolveRix;


namespace BelmeTix
{
    public partial class FormSearchWindow : ArbPluginForm
    {
        /// <summary>
        /// Name of the cursor column the price is read from. loadForm replaces it from settings,
        /// and showMaterial maps the special values LAST and LASTCUSTOM to real column names.
        /// </summary>
        public string priceField = "PriceNull";

        public ArbPanel panelInfo;
        public ArbLabel textUnity;
        public ArbLabel textLatinName;
        public ArbLabel textName;
        public ArbPanel panelMatPhoto;
        private ArbPictureBox pictureMatPhoto;
        public ArbLabel textPrice;
        public ArbLabel textNotes;
        public ArbPanel arbPanel1;
        public ArbDBTextBox editBarcode;
        public ArbPanel panelBarcode;
        public ArbPanel arbPanel2;
        public ArbLabel textBarcode;
        public ArbPanel arbPanel3;
        public ArbLabel textSearch;
        private ContextMenuStrip menuSearch;
        private ToolStripMenuItem menuSetting;

        /// <summary>
        /// The same filter goes to the barcode procedure and to the search dialog, so both lookups
        /// offer the same set of materials.
        /// </summary>
        public string whereMaterial = "(IsView=1)";
        /// <summary>
        /// The currency starts as the database default with rate 1. reloadCurrency replaces all
        /// three fields when the screen setting names a different currency.
        /// </summary>
        private string currencyMainCode = ArbGlobal.infoDB.CurrencyDefCode;
        private string currencyMainGUID = ArbGlobal.infoDB.CurrencyDefGUID;
        private double currencyMainVal = 1;

        public FormSearchWindow()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            try
            {
                base.loadForm();

                // Re-read on every load, so a change made in the options dialog applies the next
                // time the form loads.
                this.priceField = ArbPluginGlobal.getPriceField(Setting.indexPriceScreen);

                // The first material matching the Number condition is shown at start-up, with unit
                // 0.
                string matGUID = this.conSync().getValueGuid("Materials", "GUID", "Number < 10");
                showMaterial(matGUID, 0);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix754", ex);
            }
        }

        private void editBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only Enter starts a lookup; other keys are typed into the box as usual.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    string barcode = this.editBarcode.getText();
                    // searchBarcode has already selected the text on failure, so the next scan
                    // overwrites it. A blank or whitespace-only entry also counts as not found.
                    if (!this.searchBarcode(barcode))
                    {
                        runSound("error_barcode.wav");
                        showMes("Was not found on barcode");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix754", ex);
            }
        }

        public void runSound(string s)
        {
            try
            {
                // The sound folder and the file name are joined by plain concatenation. A missing
                // file is skipped without any message.
                string fileName = ArbFiles.PathSound + s;

                if (File.Exists(fileName))
                {
                    System.Media.SoundPlayer sp = new System.Media.SoundPlayer(fileName);
                    sp.Play();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix726", ex);
            }
        }



        /// <summary>
        /// Поиск материала по штрих-коду.
        /// Если материал не найден, то вернуть false.
        /// </summary>
        public bool searchBarcode(string barcode)
        {
            try
            {
                // After trimming, an empty barcode skips the query and falls through to return
                // false.
                barcode = barcode.Trim();

                if (barcode != "")
                {
                    string matGUID = "00000000-0000-0000-0000-000000000000";
                    int unityID = 0; double price = 0;

                    // The stored procedure receives the material filter, the barcode and a true
                    // flag. Only the first returned row is used.
                    string sql = "exec proSearchMaterials " + ArbDBConvert.quotedStr(this.whereMaterial) + "," +
                                    ArbDBConvert.quotedStr(barcode) + "," + ArbDBConvert.quotedBool(true);
                    ArbDbCursor cur = conSync().rawQuery(sql);
                    cur.moveToFirst();
                    // With no row, matGUID keeps its initial placeholder value, which the next
                    // check treats as not found.
                    if (!cur.isAfterLast())
                    {
                        matGUID = cur.getGuid("GUID");
                        unityID = cur.getInt("DefUnit");
                        price = cur.getDouble("Price");
                    }

                    // On a hit, the box is cleared so the next scan starts empty. On a miss, the
                    // text is only selected, so the user can see what failed.
                    if (matGUID != "00000000-0000-0000-0000-000000000000")
                    {
                        showMaterial(matGUID, unityID);
                        clearBarcode();
                        return true;
                    }
                    else
                    {
                        selectAllBarcode();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix401", ex);
            }
            // Also reached after an exception is logged, so callers treat errors as not found.
            return false;
        }

        private void selectAllBarcode()
        {
            this.editBarcode.setSelectAll();
        }

        private void clearBarcode()
        {
            this.editBarcode.setText("");
        }

        /// <summary>
        /// Загрузить изображение либо из файла материала либо по умолчанию.
        /// </summary>
        private void reloadImage(string guid)
        {
            try
            {
                // Three cases fall back to the company logo: the placeholder GUID, no logo file
                // name, and a file name that does not exist on disk.
                if (guid == "00000000-0000-0000-0000-000000000000")
                {
                    // Формируем имя по умолчанию.
                    reloadImageDef();
                }
                else
                {
                    string fileName = ArbFiles.getFileLogo(guid, true);

                    if (fileName == null) { reloadImageDef(); }
                    else
                    {
                        // Если файл не найден, то перемещаемся на картинку по умолчанию.
                        if (!File.Exists(fileName)) { reloadImageDef(); }
                        else
                        {
                            // Формируем имя файла.
                            this.pictureMatPhoto.ImageLocation = fileName;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix401", ex);
            }
        }

        public void reloadCurrency()
        {
            // The currency changes only when the setting holds a real GUID that differs from the
            // current one. So the rate is fetched at the moment of a switch, not on every material
            // shown.
            if ("00000000-0000-0000-0000-000000000000" != Setting.currencyScreen)
            {
                if (this.currencyMainGUID != Setting.currencyScreen)
                {
                    this.currencyMainGUID = Setting.currencyScreen;
                    this.currencyMainVal = ArbPluginGlobal.getCurrencyVal(con, Setting.currencyScreen, DateTime.Now.ToString());
                    this.currencyMainCode = conSync().getValueStr("Currency", "Code", "GUID = " + ArbDBConvert.quotedStr(this.currencyMainGUID));
                }
            }
        }

        protected void reloadImageDef()
        {
            // Формируем имя по умолчанию.
            this.pictureMatPhoto.ImageLocation = ArbFiles.getFileLogo(ArbGlobal.companyInfo.GUID, true);
        }

        public void showMaterial(string matGUID, int unityID)
        {
            reloadCurrency();

            string priceField = this.priceField;
            // The comparison ignores case, so "last" also becomes LastPrice. The costType flags
            // below then match the mapped names exactly.
            if (priceField.ToUpper() == "LAST") { priceField = "LastPrice"; }
            if (priceField.ToUpper() == "LASTCUSTOM") { priceField = "LastCustSales"; }

            // История цен.
            ArbPluginClass.CostTypeMat costType = new ArbPluginClass.CostTypeMat(false);
            costType.isLastPrice = priceField.Equals("LastPrice");
            costType.isLastCustSales = priceField.Equals("LastCustSales");

            string regionGUID = "00000000-0000-0000-0000-000000000000";
            string rmGUID = "00000000-0000-0000-0000-000000000000";
            string poleGUID = "00000000-0000-0000-0000-000000000000";
            string reportDate = DateTime.Now.ToString();

            // Region, rm and pole are passed as placeholders and the date is now. unityID is the
            // barcode row's DefUnit, or 0 when called from loadForm or the search dialog.
            ArbDbCursor cur2 = ArbPluginMaterials.getCostList(con, matGUID, regionGUID, rmGUID, this.currencyMainGUID, poleGUID,
                reportDate, unityID, true, false, 
                true, costType, this.currencyMainVal, false);
            cur2.moveToFirst();
            // An empty cursor leaves every label and the picture showing the previous material.
            if (!cur2.isAfterLast())
            {
                string name = cur2.getStr("Name");
                string latinName = cur2.getStr("LatinName");
                string unity = cur2.getStr("Unity");
                string notes = cur2.getStr("Notes");
                double price = cur2.getDouble(priceField);

                // Блок кода определяет включен ли НДС.

                if (Setting.isShowTaxScreen && cur2.isFieldFound("TaxType") && cur2.getInt("TaxType") == 1)
                {
                    double rate = cur2.getDouble("TaxRate");

                    // Расчитываем НДС.
                    double vat = ArbPluginGlobal.getCalcVAT(this, price, rate);

                    // Добавляем НДС в цену.
                    price = price + vat;
                }

                // округляем
                if (ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos != 0 && ArbPluginGlobal.isCurrencyDef(currencyMainGUID))
                {
                    price = ArbConvert.round(price, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                }
                else if (ArbPluginSetting.roundPriceMaterialOtherCurrencyPos != 0 && !ArbPluginGlobal.isCurrencyDef(currencyMainGUID))
                {
                    price = ArbConvert.round(price, ArbPluginSetting.roundPriceMaterialOtherCurrencyPos);
                }

                this.textName.setText(name);
                this.textLatinName.setText(latinName);
                // The formatted price is followed by the code of the currency the cost list was
                // computed in.
                this.textPrice.setText(ArbFormat.price(price, true) + " " + this.currencyMainCode);
                this.textUnity.setText(unity);
                this.textNotes.setText(notes);

                // The Latin name is hidden when the setting is off or when it repeats the name
                // exactly.
                if (!Setting.isShowLatinScreen || name.Equals(latinName)) { this.textLatinName.Visible = false; }
                else { this.textLatinName.Visible = true; }

                if (notes.Equals("")) { this.textNotes.Visible = false; }
                else { this.textNotes.Visible = true; }

                if (unity.Equals("")) { this.textUnity.Visible = false; }
                else { this.textUnity.Visible = true; }

                this.reloadImage(matGUID);

                // Must run after the Visible changes above, because resize counts visible labels
                // to share out the height.
                this.resize();
            }
        }

        private void resize()
        {
            try
            {
                // The info panel takes half the form width, and the photo panel fills the rest.
                this.panelInfo.Width = this.Width / 2;

                // Add Items.
                int cnt = 2;
                if (this.textLatinName.Visible) { cnt++; }
                if (this.textUnity.Visible) { cnt++; }
                if (this.textNotes.Visible) { cnt++; }

                int rec_height = this.panelInfo.Height / cnt;

                this.textName.Height = rec_height;
                this.textLatinName.Height = rec_height;
                this.textUnity.Height = rec_height;
                this.textNotes.Height = rec_height;
                this.textPrice.Height = rec_height;

                // This leaves a 5-pixel margin on the left and 10 on the right inside the barcode
                // panel.
                this.editBarcode.Width = this.panelBarcode.Width - 15;
                this.editBarcode.Left = 5;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix682", ex);
            }
        }

        private void FormSearchWindow_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Поиск.
        /// </summary>
        private void textSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog lists Materials by GUID, code and the localized name field, uses the
                // same filter and a synchronized connection, and starts with an empty search box.
                ArbFormSearchList form = new ArbFormSearchList();
                form.SetLang(ArbGlobal.lang);

                form.FieldGUID = "GUID";
                form.FieldCode = "Code";
                form.FieldName = ArbDBGlobal.getFieldName();
                form.TableName = "Materials";

                form.Where = this.whereMaterial;
                form.con = conSync();
                form.editSearch.setText("");
                form.reloadGrid("pos_salse_materials_search_box");

                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Only the first selected row is used, and it is shown with unit 0.
                    if (!form.getSelectGUID(0).Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        showMaterial(form.getSelectGUID(0), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix401", ex);
            }
        }

        public override string getMenuName3()
        {
            return "Settings";
        }

        /// <summary>
        /// Menu slot 3 is the one labelled by getMenuName3; other ids are ignored.
        /// </summary>
        public override void clickMenuBarAdd(int id)
        {
            if (id == 3) { clickSetting(); }
        }

        private void clickSetting()
        {
            try
            {
                // Сначала проверяем права.
                if (!ArbDBUser.isView("pos_options"))
                {
                    showWarning("You do not have power to modify");
                    return;
                }

                FormSearchOptions form = new FormSearchOptions();
                form.ShowDialogLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix682", ex);
            }
        }

        private void FormSearchWindow_OnReloadSize(object sender, EventArgs e)
        {
            this.resize();
        }

        private void FormSearchWindow_Shown(object sender, EventArgs e)
        {
            try
            {
                // Для POS делаем полноэкранный режим.
                if (ArbGlobal.stateApp.typeShow == ArbClass.TypeShowApp.Search)
                {
                    this.TypeIcon = ArbClass.TypeIcon.Search;
                    this.IsCloseDialog = true;

                    this.FormBorderStyle = FormBorderStyle.None;
                    this.WindowState = FormWindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix682", ex);
            }
        }

        /// <summary>
        /// The picture's context menu reaches the same permission-checked settings path as the menu
        /// bar.
        /// </summary>
        private void menuSetting_Click(object sender, EventArgs e)
        {
            this.clickSetting();
        }

        private void textName_Click(object sender, EventArgs e)
        {

        }
    }
}
