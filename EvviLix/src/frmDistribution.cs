/*
 * Shows one button per distributor for the picked date and opens a details dialog for the one
 * clicked. The Shown event and the refresh button both run reloadTable, which feeds the picker's
 * date to a stored procedure that fills the button grid. A click hands the row's GUID, its three
 * Hold values and the same date to frmDetails. The lock button opens the "screen_lock" form, and
 * errors in loading or opening details are logged instead of thrown.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using static SolveRix.ArbClass;
using QuasaLin;
using static QuasaLin.ArbDBClass;
using DorleVel;

namespace EvviLix
{
    public class frmDistribution : ArbPluginForm
    {

        public ArbPanel panelButtonSmart;
        public ArbDBGroupButton buttonDistribution;
        private ArbButton butRefresh;
        public ArbButton buttonLock;
        public ArbPanel panelBottomLeft;
        public ArbPanel arbPanel1;
        private ArbDBDateTimePicker pickerDate;
        private System.ComponentModel.IContainer components = null;

        public frmDistribution()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            pickerDate.Now();
        }

        private void reloadTable() {
            try
            {
                // The stored procedure takes only the picked date; every reload reflects the
                // picker at that moment.
                string sql = " Execute proDistributionMap " + ArbDBConvert.quotedDate(pickerDate.Value);
                // FieldName is reset from the global setting on every reload, replacing the
                // designer value "Name".
                buttonDistribution.FieldName = ArbDBGlobal.getFieldName();
                buttonDistribution.Connection = con;
                // Counts only users flagged both IsDistribution and IsView, on the conSync()
                // connection rather than con, and the total is used only for the paging decision
                // below.
                int rCount = conSync().getCountE("Users", "Users.IsDistribution = 1 and Users.IsView = 1");
                // Paging arrow appears only when visible distributors exceed one page of buttons,
                // e.g. 3 columns x 3 rows = 9, so a tenth user turns it on.
                buttonDistribution.IsShowNext = (rCount > (buttonDistribution.ColCount * buttonDistribution.RowCount));
                buttonDistribution.SQL = sql;
                // SQL must be assigned before Execute, since the grid is rebuilt from whatever
                // query it holds at that moment.
                buttonDistribution.Execute();
            }
            catch (Exception ex) {
                // The exception is logged and the grid keeps what it last showed; both handlers
                // log under the same code.
                ArbGlobal.addError("EvviLix464", ex);
            }
        }

        /// <summary>
        /// rowDB is the data row behind the clicked button, so every value passed on comes from
        /// that row.
        /// </summary>
        private void buttonTables_OnEventDBButton(object sender, EventArgs e, DBRow rowDB)
        {
            try
            {
                frmDetails frm = new frmDetails();
                frm.con = con;
                frm.distributionGUID = rowDB.GuidValue;
                // Hold, Hold2 and Hold3 carry LastLocation, BillLocation and BillGUID, as mapped
                // by FieldHold* in the designer.
                frm.lastLocation = rowDB.Hold;
                frm.billLocation = rowDB.Hold2;
                frm.billGUID = rowDB.Hold3;
                // Details use the same date as the grid, so both views stay aligned.
                frm.dateFun = pickerDate.Value;
                // Opened modally with this form as owner.
                frm.ShowDialogLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvviLix464", ex);
            }
        }

        /// <summary>
        /// Loading on Shown rather than in loadForm lets the form paint before the query runs.
        /// </summary>
        private void FormDistribution_Shown(object sender, EventArgs e)
        {
            reloadTable();
        }

        private void buttonLock_Click(object sender, EventArgs e)
        {
            ArbPluginGlobal.showForm("screen_lock", this);
        }

        private void butRefresh_Click(object sender, EventArgs e)
        {
            reloadTable();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top strip holds refresh and lock on the left and the date picker on the right, and
        /// the button grid fills the rest; on each button Balance is the price shown and BillName,
        /// CustomerName and Region are the notes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDistribution));
            this.panelButtonSmart = new SolveRix.ArbPanel();
            this.panelBottomLeft = new SolveRix.ArbPanel();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.buttonDistribution = new QuasaLin.ArbDBGroupButton();
            this.butRefresh = new SolveRix.ArbButton();
            this.buttonLock = new SolveRix.ArbButton();
            this.panelButtonSmart.SuspendLayout();
            this.panelBottomLeft.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtonSmart
            // 
            this.panelButtonSmart.Controls.Add(this.panelBottomLeft);
            this.panelButtonSmart.Controls.Add(this.arbPanel1);
            this.panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtonSmart.Location = new System.Drawing.Point(0, 0);
            this.panelButtonSmart.Name = "panelButtonSmart";
            this.panelButtonSmart.Size = new System.Drawing.Size(852, 59);
            this.panelButtonSmart.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelButtonSmart.TabIndex = 112;
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.butRefresh);
            this.panelBottomLeft.Controls.Add(this.buttonLock);
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(175, 59);
            this.panelBottomLeft.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBottomLeft.TabIndex = 3002;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.pickerDate);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel1.Location = new System.Drawing.Point(658, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(194, 59);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.arbPanel1.TabIndex = 3003;
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDate.FieldData = "Date";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDate.IsLabel = true;
            this.pickerDate.IsPeriodFiscalYear = true;
            this.pickerDate.Location = new System.Drawing.Point(16, 26);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Size = new System.Drawing.Size(160, 20);
            this.pickerDate.TabIndex = 133;
            this.pickerDate.TitleLabel = "Date";
            // 
            // buttonDistribution
            // 
            this.buttonDistribution.BackColor = System.Drawing.Color.White;
            this.buttonDistribution.ColCount = 3;
            this.buttonDistribution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDistribution.FieldCode = "Code";
            this.buttonDistribution.FieldGUID = "GUID";
            this.buttonDistribution.FieldHold = "LastLocation";
            this.buttonDistribution.FieldHold2 = "BillLocation";
            this.buttonDistribution.FieldHold3 = "BillGUID";
            this.buttonDistribution.FieldName = "Name";
            this.buttonDistribution.FieldNotes = "BillName";
            this.buttonDistribution.FieldNotes2 = "CustomerName";
            this.buttonDistribution.FieldNotes3 = "Region";
            this.buttonDistribution.FieldPrice = "Balance";
            this.buttonDistribution.FieldTime = "Time";
            this.buttonDistribution.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDistribution.IsMenu = true;
            this.buttonDistribution.IsShowCode = false;
            this.buttonDistribution.IsShowDate = true;
            this.buttonDistribution.IsShowPrice = true;
            this.buttonDistribution.IsSync = false;
            this.buttonDistribution.Location = new System.Drawing.Point(0, 59);
            this.buttonDistribution.Name = "buttonDistribution";
            this.buttonDistribution.RecordCount = 0D;
            this.buttonDistribution.RegName = "Status_of_distributors_panel";
            this.buttonDistribution.RoundPrice = 0D;
            this.buttonDistribution.RowCount = 3;
            this.buttonDistribution.Size = new System.Drawing.Size(852, 463);
            this.buttonDistribution.TabIndex = 113;
            this.buttonDistribution.TableName = "Users";
            this.buttonDistribution.OnEventDBButton += new QuasaLin.ArbDBClass.EventDBButton(this.buttonTables_OnEventDBButton);
            // 
            // butRefresh
            // 
            this.butRefresh.ColorGradationTopForm = System.Drawing.Color.White;
            this.butRefresh.ColorGradationTopTo = System.Drawing.Color.White;
            this.butRefresh.Image = global::EvviLix.Properties.Resources.refresh_221;
            this.butRefresh.Location = new System.Drawing.Point(8, 4);
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(100, 50);
            this.butRefresh.TabIndex = 132;
            this.butRefresh.UseVisualStyleBackColor = true;
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            // 
            // buttonLock
            // 
            this.buttonLock.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonLock.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonLock.Image = global::EvviLix.Properties.Resources._lock;
            this.buttonLock.Location = new System.Drawing.Point(114, 4);
            this.buttonLock.Name = "buttonLock";
            this.buttonLock.Size = new System.Drawing.Size(50, 50);
            this.buttonLock.TabIndex = 134;
            this.buttonLock.UseVisualStyleBackColor = true;
            this.buttonLock.Click += new System.EventHandler(this.buttonLock_Click);
            // 
            // frmDistribution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(852, 522);
            this.Controls.Add(this.buttonDistribution);
            this.Controls.Add(this.panelButtonSmart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Name = "frmDistribution";
            this.Text = "Status of distributors";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.None;
            this.Shown += new System.EventHandler(this.FormDistribution_Shown);
            this.panelButtonSmart.ResumeLayout(false);
            this.panelBottomLeft.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
