using System;
using System.Windows.Forms;
using SolveRix;
using DorleVel;
using QuasaLin;

namespace GalleVik
{
    /// <summary>
    /// Links payments to a bill: lists the entry lines on the bill's account that are not linked
    /// to any bill yet, on the paying side (debit for an input bill, credit otherwise), and links
    /// the checked ones through BillPayment. A new payment is entered with frmLinkEnter. Callers
    /// set con and the bill fields before showing it.
    /// </summary>
    public class frmLinkPayments : ArbPluginForm
    {
        public const int IndexColCheck = 0;
        public const int IndexColNumber = 1;
        public const int IndexColDate = 2;
        public const int IndexColAmount = 3;
        public const int IndexColNotes = 4;

        public string billMainGUID = "00000000-0000-0000-0000-000000000000";
        public string accountMainGUID = "00000000-0000-0000-0000-000000000000";
        public string costMainGUID = "00000000-0000-0000-0000-000000000000";
        public bool isInputMain = true;

        private DataGridView gridItems;
        private ArbPanel panelButtons;
        private ArbButton buttonNew;
        private ArbButton buttonOk;
        private ArbButton buttonClose;

        public frmLinkPayments()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            reloadItems();
        }

        private void reloadItems()
        {
            try
            {
                string side = isInputMain ? "Debit" : "Credit";
                string sql = " select EntryBondsItems.GUID, EntryBonds.Number, EntryBonds.Date, EntryBondsItems." + side + " as Amount, EntryBondsItems.Notes " +
                             " from EntryBondsItems " +
                             " inner join EntryBonds on EntryBonds.GUID = EntryBondsItems.ParentGUID " +
                             " where EntryBondsItems.AccountGUID = " + ArbDBConvert.quotedGuid(accountMainGUID) +
                             " and EntryBondsItems." + side + " > 0 " +
                             " and EntryBondsItems.GUID not in (select EntryBondsItemGUID from BillPayment) " +
                             " order by EntryBonds.Date, EntryBonds.Number ";
                ArbDbCursor cur = con.rawQuery(sql);
                gridItems.Rows.Clear();
                cur.moveToFirst();
                while (!cur.isAfterLast())
                {
                    int i = gridItems.Rows.Add(false, cur.getStr("Number"), ArbFormat.dateF(cur.getDate("Date", false)), cur.getPrice("Amount"), cur.getStr("Notes"));
                    gridItems.Rows[i].Tag = cur.getGuid("GUID");
                    cur.moveToNext();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik871", ex);
            }
        }

        /// <summary>
        /// Links every checked line in one transaction; numbers follow the highest BillPayment
        /// number.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                con.transactionBegin();
                try
                {
                    int number = con.getValueMaxE("BillPayment", "Number", "");
                    foreach (DataGridViewRow row in gridItems.Rows)
                    {
                        if (!Convert.ToBoolean(row.Cells[IndexColCheck].Value))
                            continue;
                        number++;
                        ArbDbStatement stmt = con.compileStatement(@"insert into BillPayment
                               (Number, GUID, ParentGUID, EntryBondsItemGUID)
                               values
                               (@Number, @GUID, @ParentGUID, @EntryBondsItemGUID)");
                        stmt.bindInt("@Number", number);
                        stmt.bindGuid("@GUID", ArbDBGlobal.newGuid());
                        stmt.bindGuid("@ParentGUID", billMainGUID);
                        stmt.bindGuid("@EntryBondsItemGUID", (string)row.Tag);
                        stmt.executeInsert();
                    }
                    con.transactionSuccess();
                }
                catch
                {
                    con.transactionRollback();
                    throw;
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik872", ex);
                showError(ex.Message);
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            try
            {
                frmLinkEnter f = new frmLinkEnter();
                f.con = con;
                f.formParent = this;
                f.billMainGUID = billMainGUID;
                f.accountMainGUID = accountMainGUID;
                f.costMainGUID = costMainGUID;
                f.isInputMain = isInputMain;
                if (f.ShowDialogLang(this) == DialogResult.OK)
                {
                    reloadItems();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik873", ex);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            gridItems = new DataGridView();
            panelButtons = new ArbPanel();
            buttonNew = new ArbButton();
            buttonOk = new ArbButton();
            buttonClose = new ArbButton();
            ((System.ComponentModel.ISupportInitialize)gridItems).BeginInit();
            panelButtons.SuspendLayout();
            SuspendLayout();

            gridItems.AllowUserToAddRows = false;
            gridItems.AllowUserToDeleteRows = false;
            gridItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridItems.BackgroundColor = System.Drawing.Color.White;
            gridItems.Columns.Add(new DataGridViewCheckBoxColumn() { HeaderText = "Link", FillWeight = 30 });
            gridItems.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "Number", ReadOnly = true, FillWeight = 50 });
            gridItems.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "Date", ReadOnly = true, FillWeight = 60 });
            gridItems.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "Payment", ReadOnly = true, FillWeight = 60 });
            gridItems.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = "Statement", ReadOnly = true });
            gridItems.Dock = DockStyle.Fill;
            gridItems.Name = "gridItems";
            gridItems.RowHeadersVisible = false;
            gridItems.TabIndex = 0;

            panelButtons.Controls.Add(buttonNew);
            panelButtons.Controls.Add(buttonOk);
            panelButtons.Controls.Add(buttonClose);
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Name = "panelButtons";
            panelButtons.Size = new System.Drawing.Size(600, 42);

            buttonNew.Location = new System.Drawing.Point(8, 7);
            buttonNew.Name = "buttonNew";
            buttonNew.Size = new System.Drawing.Size(130, 28);
            buttonNew.TabIndex = 1;
            buttonNew.Text = "New payment";
            buttonNew.Click += new EventHandler(buttonNew_Click);

            buttonOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonOk.Location = new System.Drawing.Point(376, 7);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new System.Drawing.Size(100, 28);
            buttonOk.TabIndex = 2;
            buttonOk.Text = "Link Payments";
            buttonOk.Click += new EventHandler(buttonOk_Click);

            buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonClose.Location = new System.Drawing.Point(486, 7);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(100, 28);
            buttonClose.TabIndex = 3;
            buttonClose.Text = "Close";
            buttonClose.Click += new EventHandler(buttonClose_Click);

            ClientSize = new System.Drawing.Size(600, 380);
            Controls.Add(gridItems);
            Controls.Add(panelButtons);
            Name = "frmLinkPayments";
            Text = "Link Payments";
            ((System.ComponentModel.ISupportInitialize)gridItems).EndInit();
            panelButtons.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
