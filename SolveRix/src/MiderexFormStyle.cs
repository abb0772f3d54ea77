/*
 * Base form that applies the application-wide style, font size and price formatting to itself and
 * its controls. The Load event runs setStartLoadForm, which calls the beforeLoadForm and loadForm
 * hooks once, and only while ArbGlobal.stateApp.isRunApp is true. loadForm then calls reloadStyle,
 * which records the style, raises OnReloadStyle and walks the control tree. setFontSize and
 * reloadSizeFont walk the same tree for font changes, and both Resize and FontChanged end in
 * reloadSizeForm, which raises OnReloadSize. Errors are logged through ArbGlobal.addError with a
 * code instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using static SolveRix.ArbClass;

namespace SolveRix
{
    public class MiderexFormStyle : Form
    {
        private TypeIcon typeIcon = TypeIcon.None;
        /// <summary>
        /// Cleared by setStartLoadForm so that the load hooks run at most once per form, even if
        /// setStartLoadForm is also called directly.
        /// </summary>
        private bool isStartLoadForm = true;
        private bool f_IsStyleForm = true;
        private bool f_IsChangeSize = true;
        /// <summary>
        /// -1 means use ArbSetting.decimalNumberPrice; any other value overrides it for this
        /// form only.
        /// </summary>
        private int decimalsPrice = -1;

        /// <summary>
        /// Last style passed to reloadStyle and returned by getStyleForm. It stays tpClassic until
        /// the first reloadStyle call.
        /// </summary>
        private StyleApp styleAppHold = StyleApp.tpClassic;

        public MiderexFormStyle()
        {
            InitializeComponent();
        }

        protected virtual void beforeLoadForm()
        {
        }

        /// <summary>
        /// An override that skips the base call also skips the time-lock clear and the automatic
        /// style pass.
        /// </summary>
        protected virtual void loadForm()
        {
            try
            {
                ArbGlobal.stateApp.clearTimeLock();

                // With IsStyleForm off, this form's controls keep the look set in the designer.
                if (f_IsStyleForm && ArbGlobal.stateApp.isRunApp)
                {
                    reloadStyle(ArbGlobal.styleApplication);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2041", ex);
                // A failure while loading shows an error message and closes the form.
                showErrorProcessClose();
            }
        }

        [DefaultValue(TypeIcon.None)]
        public TypeIcon TypeIcon
        {
            get { return typeIcon; }
            // The setter loads the icon at once, so assigning TypeIcon in a derived form's
            // designer code changes the icon during construction.
            set
            {
                typeIcon = value;
                reloadIcon();
            }
        }

        /// <summary>
        /// The flag is cleared only when the app is running. If isRunApp is false the call does
        /// nothing, and a later call can still run the hooks. beforeLoadForm always runs before
        /// loadForm.
        /// </summary>
        public void setStartLoadForm()
        {
            if (isStartLoadForm)
            {
                if (ArbGlobal.stateApp.isRunApp)
                {
                    isStartLoadForm = false;

                    beforeLoadForm();
                    loadForm();
                }
            }
        }

        private void MiderexFormStyle_Load(object sender, EventArgs e)
        {
            setStartLoadForm();
        }

        /// <summary>
        /// Raised by reloadSizeForm after a resize or font change, and only when the app is running
        /// and the form has a nonzero width and height.
        /// </summary>
        public event EventReloadSize OnReloadSize;

        /// <summary>
        /// Raised by reloadStyle after the new style is stored but before the controls are
        /// restyled. Handlers therefore get the new style from getStyleForm while the controls
        /// still show the old look.
        /// </summary>
        public event EventStyle OnReloadStyle;

        /// <summary>
        /// The value -1 makes priceFormat use ArbSetting.decimalNumberPrice. Any other value is
        /// passed through as the decimal count.
        /// </summary>
        [DefaultValue(-1)]
        public int DecimalsPrice
        {
            get { return decimalsPrice; }
            set {
                decimalsPrice = value;
            }
        }

        [DefaultValue(true)]
        public bool IsStyleForm
        {
            get { return f_IsStyleForm; }
            set { f_IsStyleForm = value; }
        }

        [DefaultValue(true)]
        public bool IsChangeSize
        {
            get { return f_IsChangeSize; }
            set { f_IsChangeSize = value; }
        }

        /// <summary>
        /// Applies ArbSetting.sizeFontWin to form c. The IsChangeSize flag checked here is this
        /// form's, not c's. With a size of 8, or with IsChangeSize false, nothing is resized and
        /// only reloadFontSizeAfter runs. With a size of 10, c gets its current font face at 10
        /// points, every grid on this form is resized, and reloadFontSize runs before
        /// reloadFontSizeAfter.
        /// </summary>
        public void setFontSize(MiderexFormStyle c)
        {
            try
            {
                if (ArbSetting.sizeFontWin != 8 && f_IsChangeSize)
                {
                    // Setting AutoScaleMode to Font before assigning the new font lets the layout
                    // scale with the font size.
                    c.AutoScaleMode = AutoScaleMode.Font;
                    c.Font = new Font(c.Font.Name, ArbSetting.sizeFontWin);
                    this.reloadSizeFont(ArbSetting.sizeFontWin);
                    reloadFontSize();
                }
                reloadFontSizeAfter();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2041", ex);
            }
        }

        /// <summary>
        /// Hook that runs only when setFontSize actually changed the font size.
        /// </summary>
        protected virtual void reloadFontSize()
        {
        }

        /// <summary>
        /// Hook that runs on every setFontSize call, whether or not the size changed.
        /// </summary>
        protected virtual void reloadFontSizeAfter()
        {
        }

        public StyleApp getStyleForm()
        {
            return styleAppHold;
        }

        /// <summary>
        /// Stores the style before raising OnReloadStyle, then restyles the control tree starting
        /// at this form.
        /// </summary>
        public void reloadStyle(StyleApp styleApp)
        {
            styleAppHold = styleApp;
            if (OnReloadStyle != null)
            {
                OnReloadStyle(this, new EventArgs());
            }
            this.SetStyleControl(this, styleApp);
        }

        /// <summary>
        /// Walks the control tree recursively. A ArbPanel refreshes its own properties before
        /// its children are styled.
        /// </summary>
        private void SetStyleControl(Control uParent, StyleApp styleApp)
        {
            if (uParent is ArbPanel)
            {
                (uParent as ArbPanel).reloadProperties();
            }

            // Each child is handled by the first branch it matches. ArbButton, ArbPanel,
            // MiderexDataGridView and MiderexDateTimePicker are restyled directly. Any other child
            // of an ArbPanel is made transparent if it is one of the listed types. For example, a
            // child ArbPanel first gets reloadStyle here; the recursive call below then treats it
            // as the parent and calls its reloadProperties before styling its own children.
            foreach (Control uControl in uParent.Controls)
            {
                if (uControl is ArbButton)
                {
                    (uControl as ArbButton).reloadStyle(styleApp);
                }
                else if (uControl is ArbPanel)
                {
                    (uControl as ArbPanel).reloadStyle(styleApp);
                }
                else if (uControl is MiderexDataGridView)
                {
                    (uControl as MiderexDataGridView).reloadStyle(styleApp);
                }
                else if (uControl is MiderexDateTimePicker)
                {
                    // Date and Time pickers take their formats from ArbSetting, and any other
                    // TypeDateTime gets the combined date-time format. Time pickers also switch to
                    // up-down spinners. Format is set to Custom for all three so that CustomFormat
                    // takes effect.
                    if ((uControl as MiderexDateTimePicker).TypeDateTime == TTypeDateTime.Date)
                    {
                        (uControl as MiderexDateTimePicker).CustomFormat = ArbSetting.getFormatDate();
                    }
                    else if ((uControl as MiderexDateTimePicker).TypeDateTime == TTypeDateTime.Time)
                    {
                        (uControl as MiderexDateTimePicker).CustomFormat = ArbSetting.getFormatTime();
                        (uControl as MiderexDateTimePicker).ShowUpDown = true;
                    }
                    else
                    {
                        (uControl as MiderexDateTimePicker).CustomFormat = ArbSetting.getFormatDateTime();
                    }
                    (uControl as MiderexDateTimePicker).Format = DateTimePickerFormat.Custom;
                }
                else if (uParent is ArbPanel)
                {
                    // Controls placed directly on a ArbPanel get a transparent background so
                    // the panel's look shows through them.
                    if (uControl is ArbLabel)
                    {
                        (uControl as ArbLabel).BackColor = Color.Transparent;
                    }
                    else if (uControl is CheckBox)
                    {
                        (uControl as CheckBox).BackColor = Color.Transparent;
                    }
                    else if (uControl is PictureBox)
                    {
                        (uControl as PictureBox).BackColor = Color.Transparent;
                    }
                    else if (uControl is RadioButton)
                    {
                        (uControl as RadioButton).BackColor = Color.Transparent;
                    }
                    else if (uControl is GroupBox)
                    {
                        (uControl as GroupBox).BackColor = Color.Transparent;
                    }
                    else if (uControl is MiderexLabelTitle)
                    {
                        (uControl as MiderexLabelTitle).BackColor = Color.Transparent;
                    }
                }

                // A MiderexGroupButton only refreshes its own properties, and its children are not
                // walked. Every other child, including those styled above, is recursed into.
                if (uControl is MiderexGroupButton)
                {
                    if (uControl is MiderexGroupButton)
                    {
                        (uControl as MiderexGroupButton).reloadProperties();
                    }
                }
                else
                {
                    SetStyleControl(uControl, styleApp);
                }
            }
        }

        /// <summary>
        /// Public entry that resizes grid fonts across the whole form; the private overload does
        /// the recursive walk.
        /// </summary>
        public void reloadSizeFont(int sizeFontWin)
        {
            try
            {
                this.reloadSizeFont(this, sizeFontWin);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2141", ex);
            }
        }

        private void reloadSizeFont(Control uParent, int sizeFontWin)
        {
            try
            {
                // Every control is recursed into, including grids, so grids nested at any depth
                // are resized. An error inside a nested call is logged there and ends only that
                // level's loop; the caller's loop continues with the next sibling.
                foreach (Control uControl in uParent.Controls)
                {
                    if (uControl is MiderexDataGridView)
                    {
                        (uControl as MiderexDataGridView).resizeFontGrid(sizeFontWin);
                    }
                    reloadSizeFont(uControl, sizeFontWin);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2141", ex);
            }
        }

        /// <summary>
        /// Used by loadForm on failure. The error message is shown first, then the form is closed.
        /// </summary>
        public void showErrorProcessClose()
        {
            MiderexMessageBox.showMes(this, ArbGlobal.lang, TypeMes.Error, "Open the window", "There was an error in the process");
            this.Close();
        }

        private void MiderexFormStyle_Resize(object sender, EventArgs e)
        {
            reloadSizeForm();
        }
        
        /// <summary>
        /// Virtual so that derived forms can replace the size handling; the base version only
        /// raises OnReloadSize. Exceptions thrown by handlers are logged, not rethrown.
        /// </summary>
        public virtual void reloadSizeForm()
        {
            if (ArbGlobal.stateApp.isRunApp)
            {
                // A zero width or height skips the event.
                if (this.Width != 0 && this.Height != 0)
                {
                    try
                    {
                        if (OnReloadSize != null)
                        {
                            OnReloadSize(this, new EventArgs());
                        }
                    }
                    catch (Exception ex)
                    {
                        ArbGlobal.addError("SolveRix2141", ex);
                    }
                }
            }
        }

        /// <summary>
        /// A font change can alter the layout, so it runs the same path as a resize.
        /// </summary>
        private void MiderexFormStyle_FontChanged(object sender, EventArgs e)
        {
            this.reloadSizeForm();
        }

        /// <summary>
        /// Formats with enableZero false.
        /// </summary>
        public string priceFormat(double d)
        {
            return priceFormat(d, false);
        }

        /// <summary>
        /// The string is converted with ArbConvert.StrToDouble before formatting.
        /// </summary>
        public string priceFormat(string d)
        {
            return priceFormat(ArbConvert.StrToDouble(d));
        }

        public string priceFormat(string d, bool enableZero)
        {
            return priceFormat(ArbConvert.StrToDouble(d), enableZero);
        }

        /// <summary>
        /// With DecimalsPrice 2, this calls ArbFormat.price(d, enableZero, 2). With the
        /// default -1, the count comes from ArbSetting.decimalNumberPrice.
        /// </summary>
        public string priceFormat(double d, bool enableZero)
        {
            // -1 is the sentinel meaning there is no per-form override.
            if (decimalsPrice != -1)
            {
                return ArbFormat.price(d, enableZero, decimalsPrice);
            }
            else
            {
                return ArbFormat.price(d, enableZero, ArbSetting.decimalNumberPrice);
            }
        }

        /// <summary>
        /// Each TypeIcon maps to one resource name. None and any other value leave the current icon
        /// unchanged. Resources are looked up under MiderexFormStyle, not under the derived form's
        /// type.
        /// </summary>
        private void reloadIcon()
        {
            try
            {
                // A new resource manager is created on every call.
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiderexFormStyle));
                if (typeIcon == TypeIcon.Setting)
                {
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("settings")));
                }
                else if (typeIcon == TypeIcon.Calculator)
                {
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("calculator")));
                }
                else if (typeIcon == TypeIcon.Search)
                {
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("search")));
                }
                else if (typeIcon == TypeIcon.Exit)
                {
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("exit")));
                }
                else if (typeIcon == TypeIcon.Preview)
                {
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("preview")));
                }
                else if (typeIcon == TypeIcon.Bill)
                {
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("bill")));
                }
                else if (typeIcon == TypeIcon.Card)
                {
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("card")));
                }
                else if (typeIcon == TypeIcon.Print)
                {
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("print")));
                }
                else if (typeIcon == TypeIcon.Report)
                {
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("report")));
                }
                else if (typeIcon == TypeIcon.Pos)
                {
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("pos")));
                }
                else if (typeIcon == TypeIcon.App)
                {
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("icon_app")));
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2270", ex);
            }
        }

        private void MiderexFormStyle_MaximumSizeChanged(object sender, EventArgs e)
        {
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MiderexFormStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 290);
            this.Name = "MiderexFormStyle";
            this.Text = "MiderexFormStyle";
            this.MaximumSizeChanged += new System.EventHandler(this.MiderexFormStyle_MaximumSizeChanged);
            this.Load += new System.EventHandler(this.MiderexFormStyle_Load);
            this.FontChanged += new System.EventHandler(this.MiderexFormStyle_FontChanged);
            this.Resize += new System.EventHandler(this.MiderexFormStyle_Resize);
            this.ResumeLayout(false);

        }

        #endregion


        }
    }
