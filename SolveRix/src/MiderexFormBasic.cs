/*
 * Provides a base form that turns dialog keys into subscriber events, lets worker threads read and
 * set common form properties through Invoke, switches the thread culture to en-US or back to a
 * culture saved at load, and saves a picture of itself. ProcessDialogKey is the hub: it first
 * raises OnEventProcessDialogKey, skipping repeated presses on a MiderexComboBox, then tests
 * Escape, Enter and the ArbShortcuts keys in a fixed order, and falls back to the base handling
 * when none applies. loadForm saves the thread culture only after setInfoCurrentUS and
 * base.loadForm have run, and setInfoCurrentSystem later puts that saved culture back.
 */
using static SolveRix.ArbClass;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SolveRix
{
    public class ArbFormBasic : MiderexFormStyle
    {
        /// <summary>
        /// Carries the raw key combination, modifiers included, exactly as ProcessDialogKey
        /// received it.
        /// </summary>
        public delegate void EventProcessDialogKey(Object sender, Keys keyData);
        public event ArbFormBasic.EventProcessDialogKey OnEventProcessDialogKey;
        public event EventHandler OnEventDownEnter;
        public event EventHandler OnEventDownRun;
        public event EventHandler OnEventDownOption;
        public event EventHandler OnEventDownLock;

        /// <summary>
        /// Stays null until loadForm runs, and setInfoCurrentSystem skips the restore while it is
        /// null.
        /// </summary>
        private CultureInfo beforeSystem = null;
        private bool isCloseEsc = true;

        /// <summary>
        /// Last key pressed while a MiderexComboBox had focus. Keys.None means no key is pending.
        /// It limits OnEventProcessDialogKey to every other press when the same key repeats on a
        /// combo box.
        /// </summary>
        private Keys f_enableCombo = Keys.None;

        /// <summary>
        /// Dispose disposes this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stored and returned here; nothing in this class reads it.
        /// </summary>
        [DefaultValue(true)]
        public bool IsReg
        {
            get { return isReg; }
            set { isReg = value; }
        }
        private bool isReg = true;

        public ArbFormBasic()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            // Runs before base.loadForm so that, with the setting on, the base load already runs
            // under en-US.
            setInfoCurrentUS();
            base.loadForm();
            // Read after the switch above, so with isUseCultureInfoUS on this holds en-US.
            beforeSystem = System.Threading.Thread.CurrentThread.CurrentCulture;
        }
        [DefaultValue(true)]
        public bool IsCloseEsc
        {
            get { return isCloseEsc; }
            set { isCloseEsc = value; }
        }
        /// <summary>
        /// A handled key sets b to false instead of calling the base. Any key without a matching
        /// branch, and Tab, goes to base.ProcessDialogKey.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            bool b;
            try
            {
                // Tab skips the notification event and every shortcut, so focus movement is left
                // entirely to the base form.
                if (keyData != Keys.Tab)
                {
                    if (OnEventProcessDialogKey != null)
                    {
                        bool isDownTab = true;
                        if (this.ActiveControl != null)
                        {
                            if (this.ActiveControl is MiderexComboBox)
                            {
                                // Example: on a combo box, pressing Down three times raises the
                                // event on the first press, clears f_enableCombo and stays silent
                                // on the second, then raises it again on the third. Focus on any
                                // other control, or on none, resets the pending key.
                                if (f_enableCombo == keyData)
                                {
                                    isDownTab = false;
                                    f_enableCombo = Keys.None;
                                }
                                else f_enableCombo = keyData;
                            }
                            else f_enableCombo = Keys.None;
                        }
                        else f_enableCombo = Keys.None;

                        if (isDownTab)
                        {
                            OnEventProcessDialogKey(this, keyData);
                        }
                    }

                    // The tests below run in order and the first match wins. A branch whose event
                    // has no subscriber falls through to the next test, so an unhandled Enter
                    // still reaches the base.
                    if ((keyData == Keys.Escape) && isCloseEsc)
                    {
                        Close();
                        b = false;
                    }
                    else
                    {
                        if ((keyData == Keys.Enter) && OnEventDownEnter != null)
                        {
                            OnEventDownEnter(this, new EventArgs());
                            b = false;
                        }
                        else
                        {
                            if ((keyData == ArbShortcuts.getSave()) && OnEventDownRun != null)
                            {
                                OnEventDownRun(this, new EventArgs());
                                b = false;
                            }
                            else
                            {
                                if ((keyData == ArbShortcuts.getMoveTable()) && OnEventDownOption != null)
                                {
                                    OnEventDownOption(this, new EventArgs());
                                    b = false;
                                }
                                else
                                {
                                    if ((keyData == ArbShortcuts.getLockProgram()) && OnEventDownLock != null)
                                    {
                                        OnEventDownLock(this, new EventArgs());
                                        b = false;
                                    }
                                    else
                                    {
                                        // Ctrl+Shift+P is fixed here and works whether or not any
                                        // event has subscribers.
                                        if (keyData == (Keys.Shift | Keys.Control | Keys.P))
                                        {
                                            clickSaveImage();
                                            b = false;
                                        }
                                        else b = base.ProcessDialogKey(keyData);
                                    }
                                }
                            }
                        }
                    }
                }
                else b = base.ProcessDialogKey(keyData);
            }
            catch (Exception ex)
            {
                // If a handler throws, the error is logged and the key goes to the base. Anything
                // the handler did before throwing stays done.
                ArbGlobal.addError("SolveRix2277", ex);
                b = base.ProcessDialogKey(keyData);
            }
            return b;
        }
        public void setCursor(Cursor value) // +++++ Thread
        {
            // Invoke runs this same method on the UI thread and waits for it, where InvokeRequired
            // is false, so the value is set there.
            if (this.InvokeRequired) this.Invoke(new Action<Cursor>(setCursor), new object[] { value });
            else this.Cursor = value;
        }
        // =====> Multi Thread

        public String getText() // +++++ Thread
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks until the lambda has run, so res holds the UI thread's value when
                // it is returned.
                String res = "";
                this.Invoke(new MethodInvoker(() => res = this.Text));
                return res;
            }
            else return this.Text;
        }
        // =====> Multi Thread

        public void setText(String value) // +++++ Thread
        {
            if (this.InvokeRequired) this.Invoke(new Action<String>(setText), new object[] { value });
            else this.Text = value;
        }
        // =====> Multi Thread

        public void setClose() // +++++ Thread
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(setClose), new object[] { });
            }
            else Close();
        }
        // =====> Multi Thread

        public virtual string getFileNameImage()
        {
            // Returning an empty string makes clickSaveImage name the image after the form's Text.
            return "";
        }
        public bool isVisible() // +++++ Thread
        {
            if (this.InvokeRequired)
            {
                bool res = false;
                this.Invoke(new MethodInvoker(() => res = this.Visible));
                return res;
            }
            else return this.Visible;
        }
        // =====> Multi Thread

        public void setBringToFront() // +++++ Thread
        {
            if (this.InvokeRequired) this.Invoke(new Action(this.BringToFront), new object[] { });
            else this.BringToFront();
        }
        // =====> Multi Thread

        public void setInfoCurrentUS()
        {
            if (ArbSetting.isUseCultureInfoUS)
            {
                try
                {
                    // A new culture object is made on each call. If that fails, the error is
                    // logged and the current culture stays unchanged.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("SolveRix2093", ex);
                }
            }
        }
        public void setInfoCurrentSystem()
        {
            // With the setting on, asking for the system culture keeps en-US.
            if (ArbSetting.isUseCultureInfoUS) setInfoCurrentUS();
            else
            {
                try
                {
                    if (beforeSystem != null) System.Threading.Thread.CurrentThread.CurrentCulture = beforeSystem;
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("SolveRix2093", ex);
                }
            }
        }

        protected void clickSaveImage()
        {
            try
            {
                // The bitmap covers the whole form, including its border, because it uses Width
                // and Height rather than ClientSize.
                Bitmap bmp = new Bitmap(this.Width, this.Height);
                this.DrawToBitmap(bmp, new System.Drawing.Rectangle(System.Drawing.Point.Empty, bmp.Size));

                if (bmp != null)
                {
                    string fileImage = this.getFileNameImage();
                    // The caption is used when a subclass gives no file name.
                    if (fileImage.Equals("")) fileImage = this.Text;

                    ArbImage.saveImage(bmp, fileImage);
                }
            }
            catch (Exception ex)
            {
                // Errors from capturing or saving are logged and not rethrown, so the key press
                // ends normally.
                ArbGlobal.addError("SolveRix2125", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // On the finalizer path, where disposing is false, only base.Dispose runs.
            if (disposing && (components != null))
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
            // ArbFormBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 253);
            this.Name = "MiderexFormBasic";
            this.Text = "MiderexFormBasic";
            this.ResumeLayout(false);
        }
    }
}
