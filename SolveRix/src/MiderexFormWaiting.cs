/*
 * Base form that overlays a waiting panel with a title and progress counter, and controls whether
 * the form may close while that panel runs. showDialogWaiting creates the panel on first use and
 * shows it. The other waiting methods forward to that same panel, and several of them also call
 * ArbGlobal.stateApp.clearTimeLock. The FormClosing handler uses the three flags and the
 * isClosingWaiting hook to stop or block closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static SolveRix.ArbClass;

namespace SolveRix
{
    public class MiderexFormWaiting : MiderexFormMenu
    {
        /// <summary>
        /// When true, closing the form while the panel runs asks the user whether to stop the
        /// process.
        /// </summary>
        private bool isAllowClosingWaiting = false;
        /// <summary>
        /// Set by the closing handler when the user agrees to stop, or when no panel was ever
        /// created. It can be read through IsStopOperation.
        /// </summary>
        private bool isStopOperation = false;
        /// <summary>
        /// When true, the closing handler does nothing, so the form closes even while the panel
        /// runs.
        /// </summary>
        private bool isForcedShutdown = false;

        /// <summary>
        /// Null until the first showDialogWaiting call; the forwarding methods below depend on it
        /// being set.
        /// </summary>
        private MiderexPanelWait panelWaitingMain = null;

        public MiderexFormWaiting()
        {
            InitializeComponent();
        }

        [DefaultValue(false)]
        public bool IsForcedShutdown
        {
            get { return isForcedShutdown; }
            set { isForcedShutdown = value; }
        }

        [DefaultValue(false)]
        public bool IsAllowClosingWaiting
        {
            get { return isAllowClosingWaiting; }
            set { isAllowClosingWaiting = value; }
        }

        [DefaultValue(false)]
        public bool IsStopOperation
        {
            get { return isStopOperation; }
            set { isStopOperation = value; }
        }

        public void showDialogWaiting(string title)
        {
            try
            {
                // The panel is built once, sized 326 by 121, added to this form and brought to the
                // front. Later calls reuse it and only show it again with the new title.
                if (panelWaitingMain == null)
                {
                    panelWaitingMain = new MiderexPanelWait();
                    panelWaitingMain.TabStop = false;
                    panelWaitingMain.Parent = this;
                    panelWaitingMain.BringToFront();
                    Controls.Add(panelWaitingMain);
                    panelWaitingMain.Width = 326;
                    panelWaitingMain.Height = 121;

                    panelWaitingMain.startSetting(this);
                }
                panelWaitingMain.showDialogWaiting(title);
                ArbGlobal.stateApp.clearTimeLock();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2225", ex);
            }
        }

        /// <summary>
        /// Before the first showDialogWaiting the panel is null, so the call throws and the
        /// exception is caught and logged. The same holds for setMaxProgress, IncProgress and
        /// setTitleWaiting.
        /// </summary>
        public void closeDialogWaiting1()
        {
            try
            {
                panelWaitingMain.closeDialogWaiting1();
                ArbGlobal.stateApp.clearTimeLock();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2226", ex);
            }
        }

        public void setMaxProgress(int value)
        {
            try
            {
                panelWaitingMain.setMaxProgress(value);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2230", ex);
            }
        }

        /// <summary>
        /// Returns the panel's result, or 0 when the call fails, including when no panel exists
        /// yet.
        /// </summary>
        public int IncProgress()
        {
            try
            {
                int result = panelWaitingMain.IncProgress();
                ArbGlobal.stateApp.clearTimeLock();

                return result;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2231", ex);
                return 0;
            }
        }

        public void setTitleWaiting(string value)
        {
            try
            {
                panelWaitingMain.setTitleWaiting(value);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2224", ex);
            }
        }

        /// <summary>
        /// Wraps the setEnableWaiting hook with error logging; the base hook does nothing.
        /// </summary>
        public void setEnableWaitingPanel(bool isEnable)
        {
            try
            {
                setEnableWaiting(isEnable);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2223", ex);
            }
        }

        protected virtual void setEnableWaiting(bool isEnable)
        {
        }

        private void MiderexFormWaiting_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!isForcedShutdown)
                {
                    // Without a panel, closing always goes ahead and the operation is marked as
                    // stopped.
                    if (panelWaitingMain == null)
                    {
                        isStopOperation = true;
                    }
                    else
                    {
                        // Example: the panel is running, IsAllowClosingWaiting is true and the
                        // user answers yes. The panel is told to close and IsStopOperation becomes
                        // true. The check below still cancels the close if the panel reports
                        // running and isClosingWaiting returns false.
                        if (panelWaitingMain.isRunWaiting && isAllowClosingWaiting)
                        {
                            if (showQuestion("Do you want to stop the process?"))
                            {
                                panelWaitingMain.closeDialogWaiting1();
                                isStopOperation = true;
                            }
                        }

                        // With the default isClosingWaiting, a running panel always blocks
                        // closing, and the user is told why.
                        if (panelWaitingMain.isRunWaiting)
                        {
                            if (isClosingWaiting() == false)
                            {
                                e.Cancel = true;
                                showMes("The shutdown can not be completed until the process is completed");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2143", ex);
            }
        }

        /// <summary>
        /// False when no panel has been created.
        /// </summary>
        public Boolean isRunWaiting()
        {
            try
            {
                if (panelWaitingMain == null)
                {
                    return false;
                }
                else
                {
                    return panelWaitingMain.isRunWaiting;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2143", ex);
            }
            return false;
        }
        
        /// <summary>
        /// Override and return true to let the form close while the panel is still running.
        /// </summary>
        protected virtual bool isClosingWaiting()
        {
            return false;  
        }

        private void MiderexFormWaiting_Load(object sender, EventArgs e)
        {
            
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MiderexFormWaiting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "MiderexFormWaiting";
            this.Text = "MiderexFormWait";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MiderexFormWaiting_FormClosing);
            this.Load += new System.EventHandler(this.MiderexFormWaiting_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
