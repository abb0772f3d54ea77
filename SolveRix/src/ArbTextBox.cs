using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SolveRix
{
    ///<summary>ArbTextBox: the program's edit box. TypeEdit decides which keys it takes and how its value is read and shown.</summary>
    public class ArbTextBox : ArbTextBoxWatermark
    {
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        public enum TTypeEdit { Text, Number, Decimal, Price, QTY, Balance, ID, Web };

        #region Properites
        /// <summary>The form that dialogs opened from the box belong to.</summary>
        [DefaultValue(null)]
        public ArbFormGeneral FormParent {
            get { return formParent; }
            set { formParent = value; }
        }

        [DefaultValue(TTypeEdit.Text)]
        public TTypeEdit TypeEdit {
            get { return typeEdit; }
            set { typeEdit = value; }
        }

        public Color ColorEnter {
            get { return f_ColorEnter; }
            set { f_ColorEnter = value; }
        }

        public Color ColorLeave {
            get { return f_ColorLeave; }
            set { f_ColorLeave = value; }
        }

        [DefaultValue(false)]
        public bool IsReg {
            get { return isReg; }
            set { isReg = value; }
        }

        [DefaultValue(true)]
        public bool IsTranslate {
            get { return isTranslate; }
            set { isTranslate = value; }
        }

        [DefaultValue("")]
        public string TitleLabel {
            get { return titleLabel; }
            set { titleLabel = value; reloadLabel(); }
        }

        public Color LabelForeColor {
            get { return labelTitle.ForeColor; }
            set { labelTitle.ForeColor = value; }
        }

        [DefaultValue(false)]
        public bool IsLabel {
            get { return isLabel; }
            set { isLabel = value;
                  if(isLabel){
                    try{
                        reloadLabel();
                    }catch(Exception ex){
                        ArbGlobal.addError("SolveRix2302",ex);
                    }
                  }else{
                    try{
                        isParentAdd = true;
                        if(labelTitle != null){
                            labelTitle.Visible = false;}
                    }catch(Exception ex){
                        ArbGlobal.addError("SolveRix2303",ex);
                    }
                  }
            }
        }

        [DefaultValue(true)]
        public bool IsMenu {
            get { return isMenu; }
            set { isMenu = value; CreateMenu(); }
        }

        /// <summary>Account box: the menu offers the account card and its ledger.</summary>
        [DefaultValue(false)]
        public bool IsMenuAcc {
            get { return isMenuAcc; }
            set { isMenuAcc = value; CreateMenu(); }
        }

        /// <summary>Material box: the menu offers the material card, its movement and its inventory.</summary>
        [DefaultValue(false)]
        public bool IsMenuMat {
            get { return isMenuMat; }
            set { isMenuMat = value; CreateMenu(); }
        }

        /// <summary>Customer box: the menu offers the customer card and two reports.</summary>
        [DefaultValue(false)]
        public bool IsMenuCust {
            get { return isMenuCust; }
            set { isMenuCust = value; CreateMenu(); }
        }

        [DefaultValue(false)]
        public bool IsMenuGeneral {
            get { return isMenuGeneral; }
            set { isMenuGeneral = value; CreateMenu(); }
        }

        /// <summary>An empty text hides the customize item.</summary>
        [DefaultValue("")]
        public string MenuCustomizeText {
            get { return menuCustomizeText; }
            set { menuCustomizeText = value; CreateMenu(); }
        }

        [DefaultValue(Keys.None)]
        public Keys MenuCustomizeKeys {
            get { return menuCustomizeKeys; }
            set { menuCustomizeKeys = value; CreateMenu(); }
        }

        /// <summary>The place of the box among a report's filters: the first filled one, 0 to 9, names the report; -1 takes no part.</summary>
        [DefaultValue(-1)]
        public int IndexReport {
            get { return indexReport; }
            set { indexReport = value; }
        }

        /// <summary>With it the box fills its watermark itself (setWatermarkTextAuto) whenever its menu is rebuilt.</summary>
        [DefaultValue(false)]
        public bool IsWatermarkTextAuto {
            get { return isWatermarkTextAuto; }
            set { isWatermarkTextAuto = value; if (value) setWatermarkTextAuto(); }
        }

        /// <summary>Without it the box keeps its back color on enter and leave.</summary>
        [DefaultValue(true)]
        public bool IsColorEvent {
            get { return isColorEvent; }
            set { isColorEvent = value; }
        }

        [DefaultValue(HorizontalAlignment.Left)]
        public HorizontalAlignment LabelTextAlign {
            get { return labelTextAlign; }
            set {
                labelTextAlign = value;
                labelTitle.TextAlign = value == HorizontalAlignment.Center ? ContentAlignment.BottomCenter
                    : value == HorizontalAlignment.Right ? ContentAlignment.BottomRight : ContentAlignment.BottomLeft;
            }
        }

        /// <summary>The English caption the language files translate; it becomes the title label.</summary>
        [DefaultValue("")]
        public string TextLang {
            get { return textLang; }
            set { textLang = value ?? ""; TitleLabel = ArbGlobal.getLang(textLang); }
        }

        [DefaultValue(null)]
        public Label LabelValue {
            get { return labelValue; }
            set { labelValue = value; }
        }

        [DefaultValue(ArbButtonFlatProperties.ShowButtonType.None)]
        public ArbButtonFlatProperties.ShowButtonType ShowButtonType {
            get { return showButtonType; }
            set { showButtonType = value; }
        }

        /// <summary>With it a left click on the box opens the calculator (showCalculator).</summary>
        [DefaultValue(false)]
        public bool IsInputCal {
            get { return isInputCal; }
            set { isInputCal = value; }
        }

        /// <summary>The registry name under which the calculator keeps the last value confirmed in it; empty keeps none.</summary>
        [DefaultValue("")]
        public string RegNameCalc {
            get { return regNameCalc; }
            set { regNameCalc = value ?? ""; }
        }

        /// <summary>The currency code whose banknotes the calculator shows.</summary>
        [DefaultValue("")]
        public string CodeCurrncy {
            get { return codeCurrncy; }
            set { codeCurrncy = value ?? ""; }
        }

        [DefaultValue(0)]
        public int DecimalLength {
            get { return decimalLength; }
            set { decimalLength = value; }
        }

        /// <summary>Raised when the calculator closes; isEnable tells whether a value was confirmed.</summary>
        public event ArbClass.EventEndShowCalculator OnEndShowCalculator;

        /// <summary>Raised on leaving the box when its text changed since it was entered.</summary>
        public event ArbClass.EventChangeText OnChangeTextLeave;
        public delegate void EventChangeEnd(object sender);
        /// <summary>Raised with OnChangeTextLeave: the edit of the text ended with a new value.</summary>
        public event EventChangeEnd OnChangeEnd;
        #endregion

        MiderexLabelTitle labelTitle = new MiderexLabelTitle();
        ArbFormGeneral formParent = null;
        TTypeEdit typeEdit = TTypeEdit.Text;
        string titleLabel = "";
        bool isLabel = false;
        bool isTranslate = true;
        Color f_ColorEnter = Color.Azure;
        Color f_ColorLeave = Color.White;
        bool isReg = false, isParentAdd = true;
        bool isMenu = true, isMenuAcc = false, isMenuMat = false, isMenuCust = false, isMenuGeneral = false;
        bool isWatermarkTextAuto = false, isColorEvent = true;
        int indexReport = -1;
        HorizontalAlignment labelTextAlign = HorizontalAlignment.Left;
        string textEnter = "";
        string menuCustomizeText = "";
        Keys menuCustomizeKeys = Keys.None;
        string textLang = "", regNameCalc = "", codeCurrncy = "";
        Label labelValue = null;
        ArbButtonFlatProperties.ShowButtonType showButtonType = ArbButtonFlatProperties.ShowButtonType.None;
        bool isInputCal = false;
        int decimalLength = 0;

        public ArbTextBox() {
            InitializeComponent();
            labelTitle.Visible = false;
            CreateMenu();
        }

        private void InitializeComponent()
        {
            this.Enter += new System.EventHandler(this.ArbTextBox_Enter);
            this.Leave += new System.EventHandler(this.ArbTextBox_Leave);
            this.KeyPress += new KeyPressEventHandler(this.ArbTextBox_KeyPress);
            this.MouseClick += new MouseEventHandler(this.ArbTextBox_MouseClick);
            this.ParentChanged += new System.EventHandler(this.ArbTextBox_ParentChanged);
            this.LocationChanged += new System.EventHandler(this.ArbTextBox_Changed);
            this.SizeChanged += new System.EventHandler(this.ArbTextBox_Changed);
            this.VisibleChanged += new System.EventHandler(this.ArbTextBox_Changed);
            this.EnabledChanged += new System.EventHandler(this.ArbTextBox_Changed);
            this.FontChanged += new System.EventHandler(this.ArbTextBox_Changed);
        }

        private void ArbTextBox_ParentChanged(object sender, EventArgs e) {
            isParentAdd = true;
            reloadLabel();
        }
        private void ArbTextBox_Changed(object sender, EventArgs e) {
            reloadLabel();
        }

        public void reloadLabel() {
            if (this.InvokeRequired){
                this.Invoke(new Action(reloadLabel));
            }
            else{
                reloadLabel2();
            }
        }
        private void reloadLabel2(){
            if(isLabel){
                try{
                    if(this.Parent != null && isParentAdd) {
                        isParentAdd = false;
                        this.Parent.Controls.Add(labelTitle);
                    }
                    labelTitle.reloadSetting(this,titleLabel);
                }catch (Exception ex){
                    ArbGlobal.addError("SolveRix2304",ex);
                }
            }
        }

        public void setTitleLabel(string value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<string>(setTitleLabel), value);
            else
                TitleLabel = value;
        }

        private void ArbTextBox_Enter(object sender, EventArgs e) {
            textEnter = Text;
            if (isColorEvent)
                BackColor = f_ColorEnter;
        }
        private void ArbTextBox_Leave(object sender, EventArgs e) {
            if (isColorEvent)
                BackColor = f_ColorLeave;
            if (OnChangeTextLeave != null && !textEnter.Equals(Text))
                OnChangeTextLeave(this, new EventArgs(), textEnter, Text);
            if (OnChangeEnd != null && !textEnter.Equals(Text))
                OnChangeEnd(this);
        }

        /// <summary>Number takes digits and a leading minus; the amounts also take one decimal point.</summary>
        private void ArbTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            if (ReadOnly || char.IsControl(e.KeyChar))
                return;
            if (typeEdit == TTypeEdit.Number) {
                e.Handled = !(char.IsDigit(e.KeyChar) || (e.KeyChar == '-' && SelectionStart == 0));
            } else if (typeEdit == TTypeEdit.Decimal || typeEdit == TTypeEdit.Price || typeEdit == TTypeEdit.QTY || typeEdit == TTypeEdit.Balance) {
                if (e.KeyChar == ',')
                    e.KeyChar = '.';
                e.Handled = !(char.IsDigit(e.KeyChar) || (e.KeyChar == '-' && SelectionStart == 0)
                    || (e.KeyChar == '.' && Text.IndexOf('.') < 0));
            }
        }

        private void ArbTextBox_MouseClick(object sender, MouseEventArgs e) {
            if (isInputCal && !ReadOnly && e.Button == MouseButtons.Left)
                showCalculator();
        }

        /// <summary>
        /// Opens the calculator on the value of the box and writes the confirmed value back. With
        /// RegNameCalc an empty box starts from the last value confirmed under that name.
        /// Cancel leaves the box as it was and returns false.
        /// </summary>
        public bool showCalculator() {
            bool isEnable = false;
            try {
                ArbFormNumbersWindow formNumbers = new ArbFormNumbersWindow();
                formNumbers.codeCurrncy = codeCurrncy;
                formNumbers.TypeWindow = typeEdit == TTypeEdit.QTY ? ArbClass.TNumbersWindow.Qty
                    : typeEdit == TTypeEdit.Number ? ArbClass.TNumbersWindow.Number : ArbClass.TNumbersWindow.Price;
                formNumbers.inputPrice = getDouble();
                if (formNumbers.inputPrice == 0 && !regNameCalc.Equals(""))
                    formNumbers.inputPrice = ArbReg.registryDB.ReadDouble(regNameCalc, 0);
                ArbFormLang owner = formParent ?? FindForm() as ArbFormLang;
                DialogResult res = owner != null ? formNumbers.ShowDialogLang(owner) : formNumbers.ShowDialogLang();
                if (res == DialogResult.OK) {
                    setDouble(formNumbers.inputPrice);
                    if (!regNameCalc.Equals(""))
                        ArbReg.registryDB.WriteDouble(regNameCalc, formNumbers.inputPrice);
                    isEnable = true;
                }
            } catch (Exception ex) {
                ArbGlobal.addError("SolveRix2311", ex);
            }
            if (OnEndShowCalculator != null)
                OnEndShowCalculator(this, new EventArgs(), isEnable);
            return isEnable;
        }

        public bool isEnabled() {
            if (this.InvokeRequired){
                bool res = false;
                this.Invoke(new MethodInvoker(delegate { res = this.Enabled; }));
                return res;
            }
            else{
                return this.Enabled;
            }
        }

        public void setEnabled(bool value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<bool>(setEnabled), value);
            else
                this.Enabled = value;
        }

        public void setVisible(bool value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<bool>(setVisible), value);
            else
                this.Visible = value;
        }

        public void setReadOnly(bool value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<bool>(setReadOnly), value);
            else
                this.ReadOnly = value;
        }

        public void FocusThread() {
            if (this.InvokeRequired)
                this.Invoke(new Action(FocusThread));
            else
                this.Focus();
        }

        public void setSelectAll() {
            if (this.InvokeRequired)
                this.Invoke(new Action(setSelectAll));
            else
                this.SelectAll();
        }

        public void setForeColor(Color value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<Color>(setForeColor), value);
            else
                this.ForeColor = value;
        }

        public void setLabelForeColor(Color value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<Color>(setLabelForeColor), value);
            else
                this.LabelForeColor = value;
        }

        /// <summary>The back color a read-only box shows (a read-only box takes no enter/leave colors).</summary>
        public void setColorReadonly(Color value) {
            if (this.InvokeRequired) {
                this.Invoke(new Action<Color>(setColorReadonly), value);
            } else {
                this.ReadOnly = true;
                this.isColorEvent = false;
                this.BackColor = value;
            }
        }

        public void setBoldFont(bool value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<bool>(setBoldFont), value);
            else
                this.Font = new Font(this.Font, value ? FontStyle.Bold : FontStyle.Regular);
        }

        public void setColorEnter(Color value) {
            f_ColorEnter = value;
        }

        public void setColorLeave(Color value) {
            f_ColorLeave = value;
            if (!Focused)
                setBackColor(value);
        }

        public void setColorAll(Color value) {
            f_ColorEnter = value;
            f_ColorLeave = value;
            setBackColor(value);
        }

        public void setBackColor(Color value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<Color>(setBackColor), value);
            else
                this.BackColor = value;
        }

        /// <summary>Reapplies what depends on the program settings (label, menu texts).</summary>
        public virtual void changeSettingSystem() {
            reloadLabel();
            CreateMenu();
        }

        public virtual void setWatermarkTextAuto() {
        }

        #region Values
        public void setText(string s) {
            setThread(s);
        }
        public void setStr(string value) {
            setThread(value);
        }
        private void setThread(string value){
            if (this.InvokeRequired){
                this.Invoke(new Action<string>(setThread),value);
            }
            else{
                this.Text = value;
            }
        }
        public string getText(){
            if (this.InvokeRequired){
                string res = "";
                this.Invoke(new MethodInvoker(delegate { res = this.Text; }));
                return res;
            }
            else{
                return this.Text;
            }
        }
        public string getStr() {
            return getText();
        }
        public int getInt() {
            return ArbConvert.StrToInt(getText().Replace(",", ""), 0);
        }
        public double getDouble() {
            return ArbConvert.StrToDouble(getText().Replace(",", ""), 0);
        }
        public void setInt(int value) {
            setThread(value.ToString());
        }
        public void setDouble(double value) {
            setThread(ArbFormat.FormatDouble(value, ArbFormat.DecimalCurrency).Replace(",", ""));
        }
        public void setPrice(double value) {
            setThread(ArbFormat.price(value, true));
        }
        public void setQty(double value) {
            setThread(ArbFormat.qty(value, true));
        }

        /// <summary>Counters (times printed): up by one, down by one.</summary>
        public void IncInteger() {
            setInt(getInt() + 1);
        }
        public void DecInteger() {
            setInt(getInt() - 1);
        }

        /// <summary>Adds a line at the end of a multiline box and keeps it in view.</summary>
        public void addLine(string line) {
            if (this.InvokeRequired) {
                this.Invoke(new Action<string>(addLine), line);
            } else {
                if (this.Text.Length > 0)
                    this.AppendText(Environment.NewLine);
                this.AppendText(line);
                this.ScrollToCaret();
            }
        }

        /// <summary>The lines of the box with blank lines left out.</summary>
        public string[] getArray() {
            return getText().Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        public bool saveFile(string fileName) {
            try {
                File.WriteAllText(fileName, getText(), System.Text.Encoding.UTF8);
                return true;
            } catch (Exception ex) {
                ArbGlobal.addError("SolveRix2305", ex);
                return false;
            }
        }

        const string keysLatin  = "qwertyuiop[]asdfghjkl;'zxcvnm,./`";
        const string keysArabic = "ضصثقفغعهخحجدشسيبلاتنمكطئءؤرىةوزظذ";

        /// <summary>
        /// Text typed with the wrong keyboard layout: Latin keys become the Arabic letters on the
        /// same keys, and Arabic letters the Latin keys.
        /// </summary>
        public string ConverLanguage(string s) {
            bool toLatin = ArbArabic.isArabic(s);
            string from = toLatin ? keysArabic : keysLatin;
            string to = toLatin ? keysLatin : keysArabic;
            char[] result = s.ToCharArray();
            for (int i = 0; i < result.Length; i++) {
                int index = from.IndexOf(toLatin ? result[i] : char.ToLower(result[i]));
                if (index >= 0)
                    result[i] = to[index];
            }
            return new string(result);
        }
        #endregion

        #region Menu
        private ContextMenuStrip menuText;
        private ToolStripMenuItem menuCard, menuReport1, menuReport2, menuCustomize;
        private ToolStripSeparator menuCardTool;

        private void CreateMenu() {
            if (this.ContextMenuStrip == null && isMenu) {
                menuText = new ContextMenuStrip();
                menuCard = new ToolStripMenuItem();
                menuCard.Click += delegate { clickMenuCard(); };
                menuCard.Image = global::SolveRix.Properties.Resources.card_clipboard;
                menuReport1 = new ToolStripMenuItem();
                menuReport1.Click += delegate { clickMenuReport1(); };
                menuReport1.Image = global::SolveRix.Properties.Resources.report_clipboard;
                menuReport2 = new ToolStripMenuItem();
                menuReport2.Click += delegate { clickMenuReport2(); };
                menuReport2.Image = global::SolveRix.Properties.Resources.report_clipboard;
                menuCustomize = new ToolStripMenuItem();
                menuCustomize.Click += delegate { clickMenuCustomize(); };
                menuCardTool = new ToolStripSeparator();
                menuText.Items.AddRange(new ToolStripItem[] { menuCard, menuReport1, menuReport2, menuCustomize, menuCardTool });
                addMenuItem("Undo", global::SolveRix.Properties.Resources.undo_clipboard, 0x00C7);
                menuText.Items.Add(new ToolStripSeparator());
                addMenuItem("Cut", global::SolveRix.Properties.Resources.card_clipboard, 0x0300);
                addMenuItem("Copy", global::SolveRix.Properties.Resources.copy_clipboard, 0x0301);
                addMenuItem("Paste", global::SolveRix.Properties.Resources.paste_clipboard, 0x0302);
                addMenuItem("Delete", global::SolveRix.Properties.Resources.delete_clipboard, 0x0303);
                menuText.Items.Add(new ToolStripSeparator());
                ToolStripMenuItem menuSelectAll = new ToolStripMenuItem();
                menuSelectAll.Text = ArbGlobal.getLang("Select All");
                menuSelectAll.Click += delegate { this.SelectAll(); };
                menuSelectAll.Image = global::SolveRix.Properties.Resources.select_clipboard;
                menuText.Items.Add(menuSelectAll);
                this.ContextMenuStrip = menuText;
            }
            if (menuText != null && this.ContextMenuStrip == menuText) {
                menuCard.Text = ArbGlobal.getLang(isMenuAcc ? "Accounts Card" : isMenuMat ? "Materials Card" : isMenuCust ? "Customers Card" : "Card");
                menuCard.Visible = isMenuAcc || isMenuMat || isMenuCust || isMenuGeneral;
                menuReport1.Text = ArbGlobal.getLang(isMenuAcc ? "Report Ledger" : isMenuMat ? "Article movement report" : "Report");
                menuReport1.Visible = isMenuAcc || isMenuMat || isMenuCust;
                menuReport2.Text = ArbGlobal.getLang(isMenuMat ? "Materials inventory report" : "Report");
                menuReport2.Visible = isMenuMat || isMenuCust;
                menuCustomize.Text = menuCustomizeText;
                menuCustomize.ShortcutKeys = menuCustomizeKeys;
                menuCustomize.Image = getBitmapMenuCustomize();
                menuCustomize.Visible = !menuCustomizeText.Equals("");
                menuCardTool.Visible = menuCard.Visible || menuReport1.Visible || menuReport2.Visible || menuCustomize.Visible;
            }
            if (isWatermarkTextAuto)
                setWatermarkTextAuto();
        }

        private void addMenuItem(string text, Image image, int message) {
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Text = ArbGlobal.getLang(text);
            item.Image = image;
            item.Click += delegate {
                try {
                    SendMessage(this.Handle, message, 0, 0);
                } catch (Exception ex) {
                    ArbGlobal.addError("SolveRix2306", ex);
                }
            };
            menuText.Items.Add(item);
        }

        protected virtual void clickMenuCard() {
            ArbGlobal.addMes("clickMenuCard");
        }
        protected virtual void clickMenuReport1() {
            ArbGlobal.addMes("clickMenuReport1");
        }
        protected virtual void clickMenuReport2() {
            ArbGlobal.addMes("clickMenuReport2");
        }
        protected virtual void clickMenuCustomize() {
            ArbGlobal.addMes("clickMenuCustomize");
        }
        protected virtual Bitmap getBitmapMenuCustomize() {
            return null;
        }
        #endregion
    }
}
