using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using static SolveRix.ArbClass;
using static SolveRix.ArbReg;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Threading;


namespace SolveRix {
    public class ArbPanel : Panel {
        public ArbPanel() {
        }
        public event EventChangeStyle OnEventChangeStyle;

        Color colorForm = ColorTranslator.FromHtml("#FFFFFF");
        Color colorTo = ColorTranslator.FromHtml("#D9E4F1");

        public bool isMenu = false;
        bool isStartStyle = false;
        private ContextMenuStrip menuGridBill;
        bool isStyleColor = true;
        private StyleForm f_StyleForm = StyleForm.Normal;
        private bool isTranslate = true;

        private string f_RegName = "";
        ArTypeGradient arTypeGradient = ArTypeGradient.tgVertical;

        [DefaultValue(false)]
        public bool IsMenu {
            get { return isMenu; }
            set {
                isMenu = value;
            }
        }

        [DefaultValue(StyleForm.Normal)]
        public StyleForm StyleForm {
            get { return f_StyleForm; }
            set {
                f_StyleForm = value;
            }
        }

        [DefaultValue("")]
        public string RegName {
            get { return f_RegName; }
            set { f_RegName = value; }
        }

        [DefaultValue(true)]
        public bool IsStyleColor {
            get { return isStyleColor; }
            set {
                isStyleColor = value;
            }
        }

        StyleApp styleApp = StyleApp.tpClassic;
        public void reloadStyle(StyleApp style) {
            styleApp = style;
            if (isStyleColor) {
                isStartStyle = true;
                if (styleApp == StyleApp.tpBlue) {
                    colorForm = ColorTranslator.FromHtml("#FFFFFF");
                    colorTo = ColorTranslator.FromHtml("#D9E4F1");
                } else if (styleApp == StyleApp.tpGreen) {
                    colorForm = ColorTranslator.FromHtml("#FFFFFF");
                    if (f_StyleForm == StyleForm.Title)
                        colorTo = ColorTranslator.FromHtml("#d1e7d1");
                    else if (f_StyleForm == StyleForm.Total)
                        colorTo = ColorTranslator.FromHtml("#d1e7d1");
                    else
                        colorTo = ColorTranslator.FromHtml("#f0fdf0");

                } else if (styleApp == StyleApp.tpAndroid) {
                    if (f_StyleForm == StyleForm.Title) {
                        colorForm = ColorTranslator.FromHtml("#8f9fdb");
                        colorTo = ColorTranslator.FromHtml("#7a8cd0");
                    } else if (f_StyleForm == StyleForm.Total) {
                        colorForm = ColorTranslator.FromHtml("#6a7dc3");
                        colorTo = ColorTranslator.FromHtml("#6a7dc3");
                    } else {
                        colorForm = ColorTranslator.FromHtml("#9dabdf");
                        colorTo = ColorTranslator.FromHtml("#9dabdf");
                    }
                } else if (styleApp == StyleApp.tpGray) {

                    if (f_StyleForm == StyleForm.Title) {
                        colorForm = ColorTranslator.FromHtml("#d3d3d3");
                        colorTo = ColorTranslator.FromHtml("#acacac");
                    } else if (f_StyleForm == StyleForm.Total) {
                        colorForm = ColorTranslator.FromHtml("#acacac");
                        colorTo = ColorTranslator.FromHtml("#acacac");
                    } else {
                        colorForm = ColorTranslator.FromHtml("#d3d3d3");
                        colorTo = ColorTranslator.FromHtml("#d3d3d3");
                    }

                } else if (styleApp == StyleApp.tpRed) {

                    if (f_StyleForm == StyleForm.Title) {
                        colorForm = ColorTranslator.FromHtml("#e888b3");
                        colorTo = ColorTranslator.FromHtml("#e888b3");
                    } else if (f_StyleForm == StyleForm.Total) {
                        colorForm = ColorTranslator.FromHtml("#e888b3");
                        colorTo = ColorTranslator.FromHtml("#e888b3");
                    } else {
                        colorForm = ColorTranslator.FromHtml("#f1bde4");
                        colorTo = ColorTranslator.FromHtml("#f1bde4");
                    }
                }
                Refresh();
            }
        }

        [DefaultValue(ArTypeGradient.tgVertical)]
        public ArTypeGradient TypeGradient {
            get { return arTypeGradient; }
            set {
                if (arTypeGradient != value) {
                    arTypeGradient = value;
                    Refresh();
                }
            }
        }


        bool myRightToLeftLayout = false;
        [DefaultValue(false)]
        public bool MyRightToLeftLayout {
            get { return myRightToLeftLayout; }
            set {
                if (value != myRightToLeftLayout) {
                    myRightToLeftLayout = value;
                    this.setMyRightToLeftLayout();
                }
            }
        }
        private void setMyRightToLeftLayout() {
            foreach (Control control in this.Controls) {
                try {
                    control.Location = new Point(this.Size.Width - control.Size.Width - control.Location.X, control.Location.Y);
                    if (control.Dock == DockStyle.Right) {
                        control.Dock = DockStyle.Left;
                    } else if (control.Dock == DockStyle.Left) {
                        control.Dock = DockStyle.Right;
                    }

                } catch {
                }
            }
        }
        [DefaultValue(true)]
        public bool IsTranslate {
            get { return isTranslate; }
            set { isTranslate = value; }
        }
        protected void DrawButton(Graphics g, Color colorTo, Color colorForm) {
            Rectangle rect = ClientRectangle;
            if ((rect.Width - rect.Left) <= 0 || (rect.Height - rect.Top) <= 0) return;
            LinearGradientBrush brush;
            if (arTypeGradient == ArTypeGradient.tgBackwardDiagonal)
                brush = new LinearGradientBrush(rect, colorForm, colorTo, LinearGradientMode.BackwardDiagonal);
            else if (arTypeGradient == ArTypeGradient.tgForwardDiagonal)
                brush = new LinearGradientBrush(rect, colorForm, colorTo, LinearGradientMode.ForwardDiagonal);
            else if (arTypeGradient == ArTypeGradient.tgHorizontal)
                brush = new LinearGradientBrush(rect, colorForm, colorTo, LinearGradientMode.Horizontal);
            else
                brush = new LinearGradientBrush(rect, colorForm, colorTo, LinearGradientMode.Vertical);

            g.FillRectangle(brush, rect);
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            try {
                if (isStartStyle && styleApp > 0) {
                    if (arTypeGradient > 0) {
                        Graphics g = e.Graphics;
                        DrawButton(g, colorTo, colorForm);
                    }
                }
            } catch (Exception e1) {
                ArbGlobal.addError("SolveRix2144", e1);
            }
        }
        public void reloadProperties(string r) {
            this.IsMenu = true;
            this.RegName = r;
            reloadProperties();
        }

        public void reloadProperties() {
            try {
                if (this.ContextMenuStrip == null && isMenu) {
                    menuGridBill = new ContextMenuStrip();
                    ToolStripMenuItem menu1 = new ToolStripMenuItem();
                    menu1.Text = ArbGlobal.getLang("Properties");
                    menu1.Click += new System.EventHandler(this.menuProperties_Click);
                    menuGridBill.Items.Add(menu1);
                    this.ContextMenuStrip = menuGridBill;
                    SetStyleControl();
                }
            } catch (Exception e1) {
                ArbGlobal.addError("SolveRix2144", e1);
            }
        }
        protected virtual string getRegName() {
            string str = this.Name;
            if (!f_RegName.Equals("")) str = str + "_" + f_RegName;
            return str;
        }

        private int SizeFontStyle {
            get {
                if (!isMenu || !ArbGlobal.stateApp.isRunApp) return 8;
                return registryDB.ReadInt(getRegName() + "_SizeFontStylePanel", 8);
            }
            set {
                if (!isMenu || !ArbGlobal.stateApp.isRunApp) return;
                registryDB.WriteInt(getRegName() + "_SizeFontStylePanel", value);
            }
        }
        public int getRowCountStyle() {
            if (!isMenu || !ArbGlobal.stateApp.isRunApp) return 0;
            return registryDB.ReadInt(getRegName() + "_RowCountStylePanel", 0);
        }
        public void setRowCountStyle(int value) {
            if (!isMenu || !ArbGlobal.stateApp.isRunApp) return;
            registryDB.WriteInt(getRegName() + "_RowCountStylePanel", value);
        }
        public int getColCountStyle() {
            if (!isMenu || !ArbGlobal.stateApp.isRunApp) return 0;
            return registryDB.ReadInt(getRegName() + "_ColCountStylePanel", 0);
        }
        public void setColCountStyle(int value) {
            if (!isMenu || !ArbGlobal.stateApp.isRunApp) return;
            registryDB.WriteInt(getRegName() + "_ColCountStylePanel", value);
        }

        private bool BoldFontStyle {
            get {
                if (!isMenu || !ArbGlobal.stateApp.isRunApp) return false;
                return registryDB.ReadBool(getRegName() + "_BoldFontStylePanel", false);
            }
            set {
                if (!isMenu || !ArbGlobal.stateApp.isRunApp) return;
                registryDB.WriteBool(getRegName() + "_BoldFontStylePanel", value);
            }
        }

        public void deleteSizeFontStyle() {
            try {
                if (!isMenu || !ArbGlobal.stateApp.isRunApp) return;
                registryDB.DeleteReg(getRegName() + "_SizeFontStylePanel");
                registryDB.DeleteReg(getRegName() + "_BoldFontStylePanel");
                registryDB.DeleteReg(getRegName() + "_ColCountStylePanel");
                registryDB.DeleteReg(getRegName() + "_RowCountStylePanel");
            } catch (Exception e1) {
                ArbGlobal.addError("SolveRix2254", e1);
            }
        }

        public int getSizeFontStyle() {
            return SizeFontStyle;
        }
        public bool getBoldFontStyle() {
            return BoldFontStyle;
        }
        public void setSizeFontStyle(int i) {
            SizeFontStyle = i;
        }
        public void setBoldFontStyle(bool i) {
            BoldFontStyle = i;
        }

        public void reloadStyleControl() {
            SetStyleControl();
        }
        private void SetStyleControl() {
            if (!isMenu) return;
            SetStyleControl(this);
        }
        private void SetStyleControl(ArbPanel panel) {
            try {
                if (SizeFontStyle == 8 && !BoldFontStyle) return;
                int i = SizeFontStyle;
                bool b = BoldFontStyle;
                foreach (Control control in panel.Controls) {
                    if (control is ArbTextBox) {
                        if (i != 8)
                            (control as ArbTextBox).Font = new Font((control as ArbTextBox).Font.Name, i);
                        if (b)
                            (control as ArbTextBox).Font = new Font((control as ArbTextBox).Font, FontStyle.Bold);
                    }
                    if (control is MiderexComboBox) {
                        if (i != 8)
                            (control as MiderexComboBox).Font = new Font((control as MiderexComboBox).Font.Name, i);
                        if (b)
                            (control as MiderexComboBox).Font = new Font((control as MiderexComboBox).Font, FontStyle.Bold);
                    }
                    if (control is MiderexDateTimePicker) {
                        if (i != 8)
                            (control as MiderexDateTimePicker).Font = new Font((control as MiderexDateTimePicker).Font.Name, i);
                        if (b)
                            (control as MiderexDateTimePicker).Font = new Font((control as MiderexDateTimePicker).Font, FontStyle.Bold);
                    }
                    if (control is ArbButton) {
                        if (i != 8)
                            (control as ArbButton).Font = new Font((control as ArbButton).Font.Name, i);
                        if (b)
                            (control as ArbButton).Font = new Font((control as ArbButton).Font, FontStyle.Bold);
                    }
                    if (control is ArbPanel) {
                        SetStyleControl(control as ArbPanel);
                    }
                }
            } catch (Exception e1) {
                ArbGlobal.addError("SolveRix2145", e1);
            }
        }

        public virtual void changeStyleControl() {
        }
        private void menuProperties_Click(object sender, EventArgs e) {
            try {
                MiderexFormPanelProperties f = new MiderexFormPanelProperties();
                f.panel = this;
                f.setLang();
                if (f.ShowDialog() == DialogResult.OK) {
                    SetStyleControl();
                    if (OnEventChangeStyle != null)
                        OnEventChangeStyle(this, new EventArgs());
                    else
                        changeStyleControl();
                }
            } catch (Exception e1) {
                ArbGlobal.addError("SolveRix2146", e1);
            }
        }
        public void setEnabled(bool value) {
            if (this.InvokeRequired) {
                this.Invoke(new Action<bool>(this.setEnabled), new object[] { value });
                return;
            }
            Enabled = value;
        }
        public void setVisible(bool value) {
            if (this.InvokeRequired) {
                this.Invoke(new Action<bool>(this.setVisible), new object[] { value });
                return;
            }
            Visible = value;
        }
        public void setTop(int value) {
            if (this.InvokeRequired) {
                this.Invoke(new Action<int>(this.setTop), new object[] { value });
                return;
            }
            Top = value;
        }
        public void setLeft(int value) {
            if (this.InvokeRequired) {
                this.Invoke(new Action<int>(this.setLeft), new object[] { value });
                return;
            }
            Left = value;
        }
        public void setWidth(int value) {
            if (this.InvokeRequired) {
                this.Invoke(new Action<int>(this.setWidth), new object[] { value });
                return;
            }
            Width = value;
        }
        public void setHeight(int value) {
            if (this.InvokeRequired) {
                this.Invoke(new Action<int>(this.setHeight), new object[] { value });
                return;
            }
            Height = value;
        }
        public void setAddControl(Control value) {
            if (this.InvokeRequired) {
                this.Invoke(new Action<Control>(this.setAddControl), new object[] { value });
                return;
            }
            this.Controls.Add(value);
        }
        public void setControlsClear() {
            if (this.InvokeRequired) {
                this.Invoke(new Action(this.setControlsClear), new object[] { });
                return;
            }
            this.Controls.Clear();
        }
        public void setDock(DockStyle value) {
            if (this.InvokeRequired) {
                this.Invoke(new Action<DockStyle>(this.setDock), new object[] { value });
                return;
            }
            this.Dock = value;
        }

        public Color getColorForm() {
            return colorForm;
        }
        public Color getColorTo() {
            return colorTo;
        }

        public void reloadSizeParent(int rowCountShow, int colCountShow) {
            try {
                int maxElemetPanel = 20;
                int max = 0;
                ArbButton[] allButtonMenu = new ArbButton[this.Controls.Count];
                for (int i = 0; i < maxElemetPanel; i++) {
                    foreach (Control control in this.Controls) {
                        if (control is ArbButton && (control as ArbButton).Visible && ((control as ArbButton).TabIndex == i)) {
                            allButtonMenu[max] = (control as ArbButton);
                            max++;
                        }
                    }
                }
                foreach (Control control in this.Controls) {
                    if ((control is ArbButton && (control as ArbButton).Visible && ((control as ArbButton).TabIndex >= maxElemetPanel))) {
                        allButtonMenu[max] = (control as ArbButton);
                        max++;
                    }
                }
                //kol in one line 
                int kol, line;
                if (rowCountShow > 0) {
                    line = rowCountShow;
                    kol = max / line;
                    if (max > line * kol) // +kol
                        kol++;
                } else if (colCountShow > 0) {
                    kol = colCountShow;
                    line = max / kol;
                    if (max > line * kol)
                        line++;
                } else {
                    int t = (int)Math.Sqrt(max);
                    kol = t;
                    line = t;
                    if (max > line * kol) // +kol
                        kol++;
                    if (max > line * kol)
                        line++;
                }
                int width = this.Width / kol;
                int height = this.Height / line;
                int otDelX = width / 6;
                int otDelT = height / 6;
                width = width - otDelX;
                height = height - otDelT;
                int left = otDelX / 2;
                int top = otDelT / 2;
                int klLineShow = 0;
                for (int k = 0; k < max; k++) {
                    allButtonMenu[k].Left = left;
                    allButtonMenu[k].Top = top;
                    allButtonMenu[k].Height = height;
                    allButtonMenu[k].Width = width;
                    left = left + otDelX + width;
                    klLineShow++;
                    if (klLineShow == kol) {
                        klLineShow = 0;
                        left = otDelX / 2;
                        top = top + otDelT + height;
                    }
                }
                klLineShow++;
                if (klLineShow == kol) {
                    int k = max - 1;
                    allButtonMenu[k].Left = left;
                    allButtonMenu[k].Top = top;
                    allButtonMenu[k].Height = height;
                    allButtonMenu[k].Width = width;
                }
                if (RightToLeft == RightToLeft.Yes) {
                    setMyRightToLeftLayout();
                }
            } catch (Exception e1) {
                ArbGlobal.addError("SolveRix2146", e1);
            }
        }

    }



    public class MiderexPanelWait : ArbPanel {
        private MiderexFormWaiting form;
        private ArbPanel panelWaitingMain2 = new ArbPanel();
        private ArbPictureBox pictureWaitingMain = new ArbPictureBox();
        private System.Windows.Forms.ProgressBar progressWaitingMainShow = new System.Windows.Forms.ProgressBar();
        private ArbLabel progressWaitingMainMin = new ArbLabel();
        private ArbLabel progressWaitingMainMax = new ArbLabel();
        private ArbLabel timeWaitingMain = new ArbLabel();
        private ArbLabel titleWaitingMain = new ArbLabel();


        private System.Windows.Forms.Timer timerLoadingMain = new System.Windows.Forms.Timer();
        private int timeLoad = 0;
        private int maxProgress = 0;
        private int valueProgress = 0;
        private string titleMain = "";
        public bool isRunWaiting = false;

        public MiderexPanelWait() {
            this.Width = 326;
            this.Height = 121;
            createSetting();
        }
        private void createSetting() {
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.IsStyleColor = false;
            this.Size = new System.Drawing.Size(326, 121);
            this.TabIndex = 1520;
            this.Visible = false;

            // panelWaitingMain2
            this.panelWaitingMain2.TabStop = false;
            this.panelWaitingMain2.Parent = this;
            this.panelWaitingMain2.BringToFront();
            this.Controls.Add(this.panelWaitingMain2);
            this.panelWaitingMain2.BackColor = System.Drawing.Color.White;
            this.panelWaitingMain2.Controls.Add(this.progressWaitingMainShow);
            this.panelWaitingMain2.Controls.Add(this.progressWaitingMainMin);
            this.panelWaitingMain2.Controls.Add(this.progressWaitingMainMax);
            this.panelWaitingMain2.Controls.Add(this.pictureWaitingMain);
            this.panelWaitingMain2.Controls.Add(this.timeWaitingMain);
            this.panelWaitingMain2.Controls.Add(this.titleWaitingMain);
            this.panelWaitingMain2.IsStyleColor = false;
            this.panelWaitingMain2.Location = new System.Drawing.Point(5, 5);
            this.panelWaitingMain2.Name = "panelWaitingMain2";
            this.panelWaitingMain2.Size = new System.Drawing.Size(317, 111);
            this.panelWaitingMain2.TabIndex = 1521;
            // 
            // progressWaitingMainShow
            // 
            this.progressWaitingMainShow.Location = new System.Drawing.Point(105, 72);
            this.progressWaitingMainShow.Name = "progressWaitingMainShow";
            this.progressWaitingMainShow.Size = new System.Drawing.Size(200, 23);
            this.progressWaitingMainShow.TabIndex = 19;
            // 
            // progressWaitingMainMin
            // 
            this.progressWaitingMainMin.Location = new System.Drawing.Point(105, 55);
            this.progressWaitingMainMin.Name = "progressWaitingMainMin";
            this.progressWaitingMainMin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressWaitingMainMin.Size = new System.Drawing.Size(57, 13);
            this.progressWaitingMainMin.TabIndex = 20;
            this.progressWaitingMainMin.Text = "0";
            this.progressWaitingMainMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressWaitingMainMax
            // 
            this.progressWaitingMainMax.Location = new System.Drawing.Point(248, 55);
            this.progressWaitingMainMax.Name = "progressWaitingMainMax";
            this.progressWaitingMainMax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressWaitingMainMax.Size = new System.Drawing.Size(57, 13);
            this.progressWaitingMainMax.TabIndex = 18;
            this.progressWaitingMainMax.Text = "0";
            this.progressWaitingMainMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureWaitingMain
            // 
            this.pictureWaitingMain.ErrorImage = null;
            this.pictureWaitingMain.IsChangeImage = false;
            this.pictureWaitingMain.Location = new System.Drawing.Point(12, 15);
            this.pictureWaitingMain.Name = "pictureWaitingMain";
            this.pictureWaitingMain.Size = new System.Drawing.Size(80, 80);
            this.pictureWaitingMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureWaitingMain.TabIndex = 16;
            this.pictureWaitingMain.TabStop = false;
            // 
            // timeWaitingMain
            // 
            this.timeWaitingMain.AutoSize = true;
            this.timeWaitingMain.Location = new System.Drawing.Point(105, 15);
            this.timeWaitingMain.Name = "timeWaitingMain";
            this.timeWaitingMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.timeWaitingMain.Size = new System.Drawing.Size(35, 13);
            this.timeWaitingMain.TabIndex = 17;
            this.timeWaitingMain.Text = "00:00";
            // 
            // titleWaitingMain
            // 
            this.titleWaitingMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleWaitingMain.Location = new System.Drawing.Point(105, 28);
            this.titleWaitingMain.Name = "titleWaitingMain";
            this.titleWaitingMain.Size = new System.Drawing.Size(200, 31);
            this.titleWaitingMain.TabIndex = 15;
            this.titleWaitingMain.Text = "Please wait";
            this.titleWaitingMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.timerLoadingMain.Interval = 1000;
            this.timerLoadingMain.Tick += new System.EventHandler(this.timerLoadingMain_Tick);
        }
        public void startSetting(MiderexFormWaiting f) {
            try {
                form = f;
                progressWaitingMainShow.Visible = false;
                progressWaitingMainMin.Visible = false;
                progressWaitingMainMax.Visible = false;
                this.MyRightToLeftLayout = form.isRightLayout();
                this.panelWaitingMain2.MyRightToLeftLayout = form.isRightLayout();
            } catch (Exception e1) {
                ArbGlobal.addError("SolveRix2221", e1);
            }
        }
        public string getLang(string s) {
            return form.getLang(s);
        }

        public void showDialogWaiting(string title) {
            try {
                isRunWaiting = true;
                form.setEnableWaitingPanel(false);
                if (title.Equals(""))
                    titleMain = "Please wait";
                else
                    titleMain = title;
                valueProgress = 0;
                maxProgress = 0;
                progressWaitingMainShow.Visible = false;
                progressWaitingMainMin.setVisible(false);
                progressWaitingMainMax.setVisible(false);
                progressWaitingMainShow.Value = 0;
                timeLoad = 0;
                titleWaitingMain.setText(getLang(titleMain));
                this.Top = (form.Height - this.Height) / 2;
                this.Left = (form.Width - this.Width) / 2;
                timerLoadingMain.Enabled = true;
                setVisible(true);
                setEnabled(true);
                this.BringToFront();
                if (File.Exists(ArbFiles.PathIcon + "loading.gif"))
                    pictureWaitingMain.openImage(ArbFiles.PathIcon + "loading.gif");
            } catch (Exception e1) {
                ArbGlobal.addError("SolveRix2220", e1);
            }
        }
        public void closeDialogWaiting1() {
            try {
                isRunWaiting = false;
                setVisible(false);
                timerLoadingMain.Enabled = false;
                form.setEnableWaitingPanel(true);
                ArbGlobal.addMes(titleMain + ": " + ArbDateTime.intToTime(timeLoad, true, false));
                timeWaitingMain.setText("00:00");
            } catch (Exception e1) {
                ArbGlobal.addError("SolveRix2095", e1);
            }
        }

        private void timerLoadingMain_Tick(object sender, EventArgs e) {
            try {
                timeLoad++;
                timeWaitingMain.setText(ArbDateTime.intToTime(timeLoad, true, false));
                if (valueProgress == 0 && maxProgress == 0) {
                    progressWaitingMainMin.Text = "";
                    progressWaitingMainMax.Text = "";
                    progressWaitingMainShow.Visible = false;
                    progressWaitingMainMin.Visible = false;
                    progressWaitingMainMax.Visible = false;
                } else {
                    progressWaitingMainMin.Text = valueProgress.ToString();
                    progressWaitingMainMax.Text = maxProgress.ToString();
                    progressWaitingMainShow.Visible = true;
                    progressWaitingMainMin.Visible = true;
                    progressWaitingMainMax.Visible = true;
                    progressWaitingMainShow.Maximum = maxProgress;
                    progressWaitingMainShow.Value = valueProgress;
                }
                titleWaitingMain.Text = getLang(titleMain);
                ArbGlobal.stateApp.clearTimeLock();
            } catch (Exception e1) {
                ArbGlobal.addError("SolveRix2142", e1);
            }
        }
        public void setMaxProgress(int value) {
            valueProgress = 0;
            maxProgress = value;
            ArbGlobal.valueProgressHold = 0;
            ArbGlobal.maxProgressHold = 0;
        }
        public int IncProgress() {
            if (maxProgress > valueProgress) valueProgress++;
            if (ArbGlobal.maxProgressHold > ArbGlobal.valueProgressHold) ArbGlobal.valueProgressHold++;
            return valueProgress;
        }
        public void setTitleWaiting(string value) {
            titleMain = value;
        }
    }
}
