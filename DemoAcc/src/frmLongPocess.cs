/*
 * A form that runs a row-by-row pass over the Pos table on a BackgroundWorker while a waiting
 * dialog shows progress. Clicking start launches the worker and opens the dialog. The worker sets
 * the progress maximum to the row count, then advances it and updates the dialog title once per
 * row. When the worker finishes, the completion handler closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using DorleVel;

namespace DemoAcc
{
    /// <summary>
    /// Form for long process
    /// </summary>
    public class frmLongPocess : ArbPluginForm
    {
        /// <summary>
        /// The object do long process
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerSync;
        /// <summary>
        /// Button start
        /// </summary>
        private ArbButton butStart;

        ///***************************************
        /// <summary>
        /// Components
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Constructor
        /// </summary>
        public frmLongPocess()
        {
            InitializeComponent();

        }//frmLongPocess
        /// <summary>
        /// Runing at start form
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            // The start button is disabled in the designer code and enabled only after the base
            // load has run.
            butStart.Enabled = true;
        }//loadForm
        /// <summary>
        /// Sync web
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butStart_Click(object sender, EventArgs e)
        {
            // The worker is started before the waiting dialog is shown. RunWorkerAsync throws if
            // the worker is still busy, so a second start must wait until the first run completes.
            workerSync.RunWorkerAsync();
            showDialogWaiting("Sync Web");

        }
        /// <summary>
        /// Long process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void workerSync_DoWork(object sender, DoWorkEventArgs e)
        {
            string sql = "select Number from Pos order by Number";
            ArbDbCursor cur = null;

            try
            {
                cur = con.rawQuery(sql);
                cur.moveToFirst();
                // Setting the maximum to the row count makes the per-row increments finish exactly
                // at it; for example, 3 rows give 3 increments.
                setMaxProgress(cur.getCountRow());

                while (!cur.isAfterLast())
                {
                    this.IncProgress();
                    setTitleWaiting(cur.getStr("Number"));
                    ArbGlobal.addMes(cur.getStr("Number"));
                    cur.moveToNext();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are caught inside DoWork, so the worker reports a normal completion
                // and the dialog is still closed afterwards.
                showWarning(ex.Message);
                ArbGlobal.addError("ErrorDemo0011", ex, sql);
            }
            finally
            {
                if (cur != null) cur.close();
            }

        }//workerSync_DoWork
        /// <summary>
        /// Finish the long process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void workerSync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs after DoWork returns, both on success and after a caught error.
            closeDialogWaiting1();

        }//workerSync_RunWorkerCompleted
        /// <summary>
        /// Set enable objects
        /// </summary>
        /// <param name="isEnable">True or false</param>
        protected override void setEnableWaiting(bool isEnable)
        {
            // This override enables or disables the start button according to the flag it is
            // given.
            butStart.Enabled = isEnable;

        }//setEnableWaiting
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Initial code
        /// </summary>
        private void InitializeComponent()
        {
            this.workerSync = new System.ComponentModel.BackgroundWorker();
            this.butStart = new SolveRix.ArbButton();
            this.SuspendLayout();
            // 
            // workerSync
            // 
            this.workerSync.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSync_DoWork);
            this.workerSync.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSync_RunWorkerCompleted);
            // 
            // butStart
            // 
            this.butStart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.butStart.ColorGradationTopForm = System.Drawing.Color.White;
            this.butStart.ColorGradationTopTo = System.Drawing.Color.White;
            this.butStart.Enabled = false;
            this.butStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butStart.Location = new System.Drawing.Point(65, 37);
            this.butStart.Name = "butStart";
            this.butStart.Size = new System.Drawing.Size(495, 42);
            this.butStart.TabIndex = 1521;
            this.butStart.Text = "Start";
            this.butStart.UseVisualStyleBackColor = true;
            this.butStart.Click += new System.EventHandler(this.butStart_Click);
            // 
            // frmLongPocess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(623, 300);
            this.Controls.Add(this.butStart);
            this.IsConnection = true;
            this.Name = "frmLongPocesst";
            this.Text = "Long process";
            this.Controls.SetChildIndex(this.butStart, 0);
            this.ResumeLayout(false);

        }//InitializeComponent

    }//frmLongPocess
}//namespace DemoAcc
