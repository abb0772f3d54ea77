using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace SolveRix{
    public class MiderexComboBox : ComboBox{
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        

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

        [DefaultValue(false)]
        public bool IsLabel {
            get { return isLabel; }
            set { isLabel = value;
                  if(isLabel){
                    try{
                        reloadLabel();
                    }catch(Exception ex){
                        ArbGlobal.addError("SolveRix2215",ex);
                    }
                  }else{
                    try{
                        isParentAdd = true;
                        if(labelTitle != null){
                            labelTitle.Visible = false;}
                    }catch(Exception ex){
                        ArbGlobal.addError("SolveRix2216",ex);
                    }
                  }
            }
        }
        MiderexLabelTitle labelTitle = new MiderexLabelTitle();
        string titleLabel = "";
        bool isLabel = false;
        bool isTranslate = true;

        Color f_ColorEnter = Color.Azure;
        Color f_ColorLeave = Color.White;
        bool isReg = false,isParentAdd = true;
        bool isMenu = true,isMenuCard = false;

        public MiderexComboBox() {
            InitializeComponent();
            labelTitle.Visible = false;
            CreateMenu();
        }
        
        private void InitializeComponent()
        {
            this.Enter += new System.EventHandler(this.ArComboBox_Enter);
            this.Leave += new System.EventHandler(this.ArComboBox_Leave);
            this.ParentChanged += new System.EventHandler(this.MiderexTextBox_ParentChanged);
            this.LocationChanged += new System.EventHandler(this.MiderexTextBox_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.MiderexTextBox_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.MiderexTextBox_VisibleChanged);
            this.EnabledChanged += new System.EventHandler(this.MiderexTextBox_EnabledChanged);
            this.FontChanged += new System.EventHandler(this.MiderexTextBox_FontChanged);
        }
        private void MiderexTextBox_FontChanged(object sender, EventArgs e) {
            reloadLabel();
        }
        private void MiderexTextBox_ParentChanged(object sender, EventArgs e) {
            isParentAdd = true;
            reloadLabel();
        }
        private void MiderexTextBox_LocationChanged(object sender, EventArgs e) {
            reloadLabel();
        }
        private void MiderexTextBox_SizeChanged(object sender, EventArgs e) {
            reloadLabel();
        }
        private void MiderexTextBox_VisibleChanged(object sender, EventArgs e) {
            reloadLabel();
        }
        private void MiderexTextBox_EnabledChanged(object sender, EventArgs e) { 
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
                    ArbGlobal.addError("SolveRix2257",ex);
                }
            }
        }
        
        private void ArComboBox_KeyPress(object sender, KeyPressEventArgs e) {
        }
        private void ArComboBox_Enter(object sender, EventArgs e) {
            BackColor = f_ColorEnter;
        }
        private void ArComboBox_Leave(object sender, EventArgs e) {
            BackColor = f_ColorLeave;
        }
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
        public int getSelectedIndex() {
            if (this.InvokeRequired) {
                int res = -1;
                this.Invoke(new MethodInvoker(delegate { res = this.SelectedIndex; }));
                return res;
            }
            else {
                return this.SelectedIndex;
            }
        }
        public void setSelectedIndex(int value) {
            if (this.InvokeRequired) {
                this.Invoke(new Action<int>(setSelectedIndex), value);
            }
            else {
                this.SelectedIndex = value;
            }
        }
        public void setEnabled(bool value) {
            if (this.InvokeRequired){
                this.Invoke(new Action<bool>(setEnabled), value);
            }
            else{
                this.Enabled = value;
            }
        }
        public void setVisible(bool value) {
            if (this.InvokeRequired){
                this.Invoke(new Action<bool>(setVisible), value);
            }
            else{
                this.Visible = value;
            }
        }
        public void addItems(object item) {
            if (this.InvokeRequired) {
                this.Invoke(new Action<object>(addItems), item);
            }
            else {
                base.Items.Add(item);
            }
        }
        public void setItemsClear() {
            if (this.InvokeRequired) {
                this.Invoke(new Action(setItemsClear));
            }
            else {
                base.Items.Clear();
            }
        }
        [DefaultValue(true)]
        public bool IsMenu{
            get { return isMenu; }
            set { isMenu = value;CreateMenu(); }
        }

        [DefaultValue(false)]
        public bool IsMenuCard{
            get { return isMenuCard; }
            set { isMenuCard = value;CreateMenu(); }
        }

        private ContextMenuStrip menuGridBill;
        private ToolStripMenuItem menuBillCard;
        private ToolStripSeparator menuBillCardTool;

        private void CreateMenu(){
            if(this.ContextMenuStrip == null && isMenu) {
                menuGridBill = new ContextMenuStrip();
                menuBillCard = new ToolStripMenuItem();
                menuBillCard.Text = ArbGlobal.getLang("Card");
                menuBillCard.Click += new EventHandler(this.menuBillCard_Click);
                menuBillCard.Visible = isMenuCard;
                menuBillCard.Image = global::SolveRix.Properties.Resources.card_clipboard;
                menuGridBill.Items.Add(this.menuBillCard);
                menuBillCardTool = new ToolStripSeparator();
                menuBillCardTool.Visible = isMenuCard;
                menuGridBill.Items.AddRange(new ToolStripItem[] { this.menuBillCardTool});
                ToolStripMenuItem menuUndo = new ToolStripMenuItem();
                menuUndo.Text = ArbGlobal.getLang("Undo");
                menuUndo.Click += new EventHandler(this.menuUndo_Click);
                menuUndo.Image = global::SolveRix.Properties.Resources.undo_clipboard;
                menuGridBill.Items.Add(menuUndo);
                menuGridBill.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator()});
                ToolStripMenuItem menuCut = new ToolStripMenuItem();
                menuCut.Text = ArbGlobal.getLang("Cut");
                menuCut.Click += new EventHandler(this.menuCut_Click);
                menuCut.Image = global::SolveRix.Properties.Resources.card_clipboard;
                menuGridBill.Items.Add(menuCut);
                ToolStripMenuItem menuCopy = new ToolStripMenuItem();
                menuCopy.Text = ArbGlobal.getLang("Copy");
                menuCopy.Click += new EventHandler(this.menuCopy_Click);
                menuCopy.Image = global::SolveRix.Properties.Resources.copy_clipboard;
                menuGridBill.Items.Add(menuCopy);
                ToolStripMenuItem menuPaste = new ToolStripMenuItem();
                menuPaste.Text = ArbGlobal.getLang("Paste");
                menuPaste.Click += new EventHandler(this.menuPaste_Click);
                menuPaste.Image = global::SolveRix.Properties.Resources.paste_clipboard;
                menuGridBill.Items.Add(menuPaste);
                ToolStripMenuItem menuDelete = new ToolStripMenuItem();
                menuDelete.Text = ArbGlobal.getLang("Delete");
                menuDelete.Click += new EventHandler(this.menuDelete_Click);
                menuDelete.Image = global::SolveRix.Properties.Resources.delete_clipboard;
                menuGridBill.Items.Add(menuDelete);
                menuGridBill.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator() });
                ToolStripMenuItem menuSelectAll = new ToolStripMenuItem();
                menuSelectAll.Text = ArbGlobal.getLang("Select All");
                menuSelectAll.Click += new EventHandler(this.menuSelectAll_Click);
                menuSelectAll.Image = global::SolveRix.Properties.Resources.select_clipboard;
                menuGridBill.Items.Add(menuSelectAll);
                
                this.ContextMenuStrip = menuGridBill;
            }
            else if (this.ContextMenuStrip != null && isMenu) {
                menuBillCard.Visible = isMenuCard;
                menuBillCard.Text = ArbGlobal.getLang("Card");
            }
        }

        private void menuUndo_Click(object sender, EventArgs e) {
            try{
                SendMessage(this.Handle, 0x00C7, 0, 0);
            }catch (Exception ex){
                ArbGlobal.addError("SolveRix2077",ex);
            }
        }
        private void menuCut_Click(object sender, EventArgs e) {
            try{
                SendMessage(this.Handle, 0x0300, 0, 0);
            }catch (Exception ex){
                ArbGlobal.addError("SolveRix2077",ex);
            }
        }
        private void menuCopy_Click(object sender, EventArgs e) {
            try{
                SendMessage(this.Handle, 0x0301, 0, 0);
            }catch (Exception ex){
                ArbGlobal.addError("SolveRix2077",ex);
            }
        }
        private void menuPaste_Click(object sender, EventArgs e) {
            try{
                SendMessage(this.Handle, 0x0302, 0, 0);
            }catch (Exception ex){
                ArbGlobal.addError("SolveRix2077",ex);
            }
        }
        private void menuDelete_Click(object sender, EventArgs e) {
            try{
                SendMessage(this.Handle, 0x0303, 0, 0);
            }catch (Exception ex){
                ArbGlobal.addError("SolveRix2077",ex);
            }
        }
        private void menuSelectAll_Click(object sender, EventArgs e) {
            try{
                this.SelectAll();
            }catch (Exception ex){
                ArbGlobal.addError("SolveRix2077",ex);
            }
        }
        private void menuBillCard_Click(object sender, EventArgs e) {
            try{
                clickMenuCard();
            }catch (Exception ex){
                ArbGlobal.addError("SolveRix2077",ex);
            }
        }
        protected virtual void clickMenuCard(){
            ArbGlobal.addMes("clickMenuCard");
        }

        public void decoderList(string uList){
            Items.Clear();
            while(uList.IndexOf(";") >= 0) {
                int index = uList.IndexOf(";");
                string s = uList.Substring(0, index);
                uList = uList.Substring(index + 1, uList.Length - (index + 1));
                Items.Add(s);
            }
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
    }
}
