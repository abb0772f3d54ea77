using System;
using System.Windows.Forms;

using SolveRix;
using DorleVel;
using QuasaLin;

namespace SelveRio
{
    /// <summary>
    /// Year-end tools, opened from the tools menu as "Recycle balances" and "Rebuild database".
    /// Recycling closes every account's balance at the closing date with one entry and opens it
    /// again the next day with an opening entry (IsEntryStart), then moves the fiscal period one
    /// year on. Rebuilding updates the records and resets the cost of materials.
    /// </summary>
    public class frmRecyclingDatabase : ArbPluginForm
    {
        /// <summary>
        /// Set by the menu: true for "Rebuild database", which enables the rebuild option.
        /// </summary>
        public bool isRebuildEnable = false;

        private ArbPanel panelButton;
        private ArbButton buttonClose;
        private ArbButton buttonOK;
        private ArbPanel arbPanel2;
        private ArbGroupBox groupBox1;
        private ArbDBDateTimePicker pickerClosingDate;
        private ArbCheckBox checkRecycle;
        private ArbCheckBox checkRebuild;

        /// <summary>
        /// Lines of one carry entry: each account's balance of the entries before @OpeningDate,
        /// multiplied by @Sign (1 opens the balance, -1 closes it) and written as a debit or a credit.
        /// </summary>
        private const string sqlCarryItems = " insert into EntryBondsItems " +
            " (GUID, Number, ParentGUID, AccountGUID, Debit, Credit, CurrencyGUID, CurrencyVal, Notes, Date, ModifiedDate, UserGUID) " +
            " select newid(), row_number() over (order by i.AccountGUID), @ParentGUID, i.AccountGUID, " +
            " case when @Sign * (sum(i.Debit) - sum(i.Credit)) > 0 then @Sign * (sum(i.Debit) - sum(i.Credit)) else 0 end, " +
            " case when @Sign * (sum(i.Debit) - sum(i.Credit)) < 0 then -@Sign * (sum(i.Debit) - sum(i.Credit)) else 0 end, " +
            " @CurrencyGUID, 1, @Notes, @Date, @ModifiedDate, @UserGUID " +
            " from EntryBondsItems i inner join EntryBonds e on e.GUID = i.ParentGUID " +
            " where e.Date < @OpeningDate and e.IsRecycleBin = 0 and i.IsRecycleBin = 0 " +
            " group by i.AccountGUID having round(sum(i.Debit) - sum(i.Credit), 6) <> 0 ";

        public frmRecyclingDatabase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The new fiscal year begins the day after the closing date and closes one year after it,
        /// e.g. closing 2025-12-31 gives 2026-01-01 to 2026-12-31.
        /// </summary>
        public static void getNextPeriod(DateTime closingDate, out DateTime beginningDate, out DateTime newClosingDate)
        {
            beginningDate = closingDate.Date.AddDays(1);
            newClosingDate = closingDate.Date.AddYears(1);
        }

        protected override void loadForm()
        {
            base.loadForm();
            pickerClosingDate.Value = ArbSetting.closingDate;
            // Each menu entry starts with its own job ticked; rebuilding is offered only from the
            // rebuild entry.
            checkRecycle.Checked = !isRebuildEnable;
            checkRebuild.Enabled = isRebuildEnable;
            checkRebuild.Checked = isRebuildEnable;
            if (isRebuildEnable) { Text = "Rebuild database"; }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!checkRecycle.Checked && !checkRebuild.Checked) { return; }
                if (!showQuestion(Text, "Do you want to continue?")) { return; }
                Cursor = Cursors.WaitCursor;
                if (checkRecycle.Checked) { recycleBalances(pickerClosingDate.Value); }
                if (checkRebuild.Checked)
                {
                    new ArbPluginRefreshDatabase().refreshDatabase(this, con, true, false, true, false, false, false, false);
                }
                Cursor = Cursors.Default;
                showMes("Database updated successfully");
                Close();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ArbGlobal.addError("SelveRio691", ex);
            }
        }

        /// <summary>
        /// Writes the closing entry on the closing date and the opening entry on the next day in one
        /// transaction; totals over both years stay the same.
        /// </summary>
        private void recycleBalances(DateTime closingDate)
        {
            DateTime beginningDate, newClosingDate;
            getNextPeriod(closingDate, out beginningDate, out newClosingDate);
            con.transactionBegin();
            try
            {
                // The opening lines go first: they are dated after the closing date, so the closing
                // lines read the same balances.
                addCarryEntry(beginningDate, beginningDate, 1, "Opening entry");
                addCarryEntry(closingDate.Date, beginningDate, -1, "Closing entry");
                con.transactionSuccess();
            }
            catch
            {
                con.transactionRollback();
                throw;
            }
            ArbSetting.beginningDate = beginningDate;
            ArbSetting.closingDate = newClosingDate;
            ArbDBSetting.setDate("beginningDate", ArbSetting.beginningDate, ArbGlobal.nullGUID);
            ArbDBSetting.setDate("closingDate", ArbSetting.closingDate, ArbGlobal.nullGUID);
        }

        private void addCarryEntry(DateTime date, DateTime openingDate, int sign, string notes)
        {
            notes = getLang(notes);
            string entryGUID = new ArbPluginEntryBonds().addEntryBonds(con, date.ToString("yyyy-MM-dd"),
                date.ToString("yyyy-MM-dd HH:mm:ss"), notes, ArbGlobal.infoDB.CurrencyDefGUID, 1);
            if (sign > 0)
            {
                ArbDbStatement start = con.compileStatement("update EntryBonds set IsEntryStart = 1 where GUID = @GUID");
                start.bindGuid("@GUID", entryGUID);
                start.executeUpdate();
            }
            ArbDbStatement s = con.compileStatement(sqlCarryItems);
            s.bindGuid("@ParentGUID", entryGUID);
            s.bindInt("@Sign", sign);
            s.bindGuid("@CurrencyGUID", ArbGlobal.infoDB.CurrencyDefGUID);
            s.bindStr("@Notes", notes);
            s.bindDate("@Date", date);
            s.bindDateTime("@ModifiedDate", DateTime.Now);
            s.bindGuid("@UserGUID", ArbDBUser.GuidValue);
            s.bindDate("@OpeningDate", openingDate);
            s.executeInsert();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelButton = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.groupBox1 = new SolveRix.ArbGroupBox();
            this.pickerClosingDate = new QuasaLin.ArbDBDateTimePicker();
            this.checkRecycle = new SolveRix.ArbCheckBox();
            this.checkRebuild = new SolveRix.ArbCheckBox();
            this.panelButton.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 150);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(368, 40);
            this.panelButton.TabIndex = 2;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(271, 5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 30);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(12, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.groupBox1);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pickerClosingDate);
            this.groupBox1.Controls.Add(this.checkRecycle);
            this.groupBox1.Controls.Add(this.checkRebuild);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            // 
            // pickerClosingDate
            // 
            this.pickerClosingDate.CustomFormat = "yyyy-MM-dd";
            this.pickerClosingDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.pickerClosingDate.IsLabel = true;
            this.pickerClosingDate.Location = new System.Drawing.Point(120, 30);
            this.pickerClosingDate.Name = "pickerClosingDate";
            this.pickerClosingDate.Size = new System.Drawing.Size(207, 20);
            this.pickerClosingDate.TabIndex = 1;
            this.pickerClosingDate.TitleLabel = "Closing Date";
            // 
            // checkRecycle
            // 
            this.checkRecycle.Location = new System.Drawing.Point(17, 65);
            this.checkRecycle.Name = "checkRecycle";
            this.checkRecycle.Size = new System.Drawing.Size(310, 17);
            this.checkRecycle.TabIndex = 2;
            this.checkRecycle.Text = "Recycle balances";
            // 
            // checkRebuild
            // 
            this.checkRebuild.Location = new System.Drawing.Point(17, 95);
            this.checkRebuild.Name = "checkRebuild";
            this.checkRebuild.Size = new System.Drawing.Size(310, 17);
            this.checkRebuild.TabIndex = 3;
            this.checkRebuild.Text = "Rebuild database";
            // 
            // frmRecyclingDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 190);
            this.Controls.Add(this.arbPanel2);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecyclingDatabase";
            this.Text = "Recycle balances";
            this.panelButton.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
