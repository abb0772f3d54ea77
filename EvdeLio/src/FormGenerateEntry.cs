/*
 * Turns the rows of a caller-supplied query into one balancing entry. The caller must set con,
 * sqlMain, toDate and toDateTime before showing the dialog; loadForm fills the profit and loss
 * pickers from Setting. On OK the chosen accounts are written back to Setting and persisted. save
 * then runs the query in a transaction and writes two lines for each row with a non-zero
 * DifferenceTotal, creating the bond through AppEntryBonds. entryGUID and DialogResult report the
 * outcome to the caller.
 */
using System;
using System.Windows.Forms;
using DorleVel;
using SolveRix;
using QuasaLin;

namespace EvdeLio
{
    public class FormGenerateEntry : ArbPluginForm
    {
        private ArbPanel arbPanel1;
        private ArbButton buttonClose;
        private ArbButton buttonOK;
        public ArbPanel panelButtonSmart;
        private AccountsEdit editLossAccount;
        private AccountsEdit editProfitAccount;
        public string sqlMain = "";
        public string toDate = "";
        public string toDateTime = "";
        /// <summary>
        /// Set by save; it is reset at the start of each save and keeps the all-zero value unless
        /// createBonds runs.
        /// </summary>
        public string entryGUID = "00000000-0000-0000-0000-000000000000";
        public int ColBranch = 0;
        public int ColUnit1 = 1;
        public int ColUnit2 = 2;
        public int ColUnit3 = 3;
        public int ColUnit4 = 4;
        public int ColUnit5 = 5;
        public string materialGUID = "00000000-0000-0000-0000-000000000000";
        public string materiaName = "";
        public int priceID = 0;
        private System.ComponentModel.IContainer components = null;

        public FormGenerateEntry()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            // Pickers are bound to the connection before their GuidValue is assigned from Setting.
            editProfitAccount.execute(con);
            editLossAccount.execute(con);
            editProfitAccount.GuidValue = Setting.profitAccountCurrency;
            editLossAccount.GuidValue = Setting.lossAccountCurrency;
        }
         
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting is updated before the check, so an incomplete choice still stays in
                // memory even though saveCards is skipped.
                Setting.profitAccountCurrency = editProfitAccount.GuidValue;
                Setting.lossAccountCurrency = editLossAccount.GuidValue;
                if (Setting.profitAccountCurrency.Equals("00000000-0000-0000-0000-000000000000") || Setting.lossAccountCurrency.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    showWarning("Please check the settings");
                    return;
                }
                // Settings are persisted before save runs, so they remain stored even if creating
                // the entry fails.
                Setting.saveCards();
                save();
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("EvdeLio691", exc);
            }
        }

        private void save()
        {
            try
            {
                // Every exit from here ends the transaction. An empty result or an exception rolls
                // it back; otherwise it is committed.
                con.transactionBegin();
                entryGUID = "00000000-0000-0000-0000-000000000000";
                string accountProfit = editProfitAccount.GuidValue;
                string accountLoss = editLossAccount.GuidValue;
                string notes = getLang("The exchange rate difference bond");

                ArbDbCursor cur = con.rawQuery(sqlMain);
                cur.moveToFirst();
                if (cur.getCountRow() == 0)
                {
                    showWarning("There are no details");
                    con.transactionRollback();
                    return;
                }
                // Two slots per row is an upper bound; count is the index of the last filled slot.
                // With 3 rows, one zero, the array has 6 slots, count ends at 3 and slots 4 and 5
                // stay null.
                ArbPluginClass.BondItems[] items = new ArbPluginClass.BondItems[(cur.getCountRow()) * 2];
                int count = -1;
                while (!cur.isAfterLast())
                {
                    string AccountGUID = cur.getGuid("AccountGUID");
                    string CurrencyGUID = cur.getGuid("CurrencyGUID");
                    double Balance = cur.getDouble("DifferenceTotal");
                    double CurrencyVal = cur.getDouble("CurrencyVal");
                    string date = DateTime.Now.ToString();
                    if (ArbPluginGlobal.isBalanceZero(Balance) == false)
                    {
                        ArbGlobal.addMes(AccountGUID + ": " + Balance.ToString());
                        // A positive balance debits the row's account and credits the profit
                        // account. With Balance = -25, the account is credited 25 and the loss
                        // account debited 25.
                        string AccContraGUID = ((Balance > 0) ? accountProfit : accountLoss);
                        count++; items[count] = new ArbPluginClass.BondItems();
                        items[count].accGUID = AccountGUID;
                        items[count].contraGUID = AccContraGUID;
                        items[count].currencyAccGUID = CurrencyGUID;
                        items[count].currencyAccVal = 1000000000000;                     
                        items[count].notes = notes;
                        if (Balance > 0)
                        {
                            items[count].debit = Balance;
                        }
                        else
                        {
                            items[count].credit = Balance * (-1);
                        }

                        // Mirror line with the accounts swapped and the amount on the opposite
                        // side, so each pair balances.
                        count++; items[count] = new ArbPluginClass.BondItems();
                        items[count].accGUID = AccContraGUID;
                        items[count].contraGUID = AccountGUID;
                        items[count].notes = notes;
                        if (Balance > 0)
                        {
                            items[count].credit = Balance;
                        }
                        else
                        {
                            items[count].debit = Balance * (-1);
                        }
                    }
                    cur.moveToNext();
                }
                // If every row is zero, count stays -1; no bond is created, yet the transaction
                // commits and the dialog still returns OK.
                if (count >= 0)
                {
                    AppEntryBonds app = new AppEntryBonds();
                    entryGUID = app.createBonds(this, con, toDate, toDateTime, notes, items);
                }
                con.transactionSuccess();
                // Setting DialogResult on the modal dialog closes it, so the caller reads
                // entryGUID right after ShowDialogLang returns.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                // DialogResult is left unset on failure, so the dialog stays open and the user can
                // retry or cancel.
                ArbGlobal.addError("EvdeLio691", exc);
                showError(exc.Message);
                con.transactionRollback();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialogLang return Cancel, and the
            // caller then opens nothing.
            Close();
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent    
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGenerateEntry));
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.panelButtonSmart = new SolveRix.ArbPanel();
            this.editProfitAccount = new DorleVel.AccountsEdit();
            this.editLossAccount = new DorleVel.AccountsEdit();
            this.arbPanel1.SuspendLayout();
            this.panelButtonSmart.SuspendLayout();
            this.SuspendLayout();
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.buttonClose);
            this.arbPanel1.Controls.Add(this.buttonOK);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel1.Location = new System.Drawing.Point(0, 153);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(350, 40);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel1.TabIndex = 114;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonClose.Location = new System.Drawing.Point(249, 5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 30);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOK.Location = new System.Drawing.Point(14, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelButtonSmart
            // 
            this.panelButtonSmart.Controls.Add(this.editProfitAccount);
            this.panelButtonSmart.Controls.Add(this.editLossAccount);
            this.panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtonSmart.Location = new System.Drawing.Point(0, 0);
            this.panelButtonSmart.Name = "panelButtonSmart";
            this.panelButtonSmart.Size = new System.Drawing.Size(350, 153);
            this.panelButtonSmart.TabIndex = 115;
            // 
            // editProfitAccount
            // 
            this.editProfitAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editProfitAccount.FieldCode = "Code";
            this.editProfitAccount.FieldGUID = "GUID";
            this.editProfitAccount.FieldLatinName = "LatinName";
            this.editProfitAccount.FieldName = "Name";
            this.editProfitAccount.FieldNumber = "Number";
            this.editProfitAccount.IsLabel = true;
            this.editProfitAccount.IsMenuAcc = true;
            this.editProfitAccount.Location = new System.Drawing.Point(29, 38);
            this.editProfitAccount.Name = "editProfitAccount";
            this.editProfitAccount.Size = new System.Drawing.Size(295, 20);
            this.editProfitAccount.TabIndex = 3;
            this.editProfitAccount.TableName = "Accounts";
            this.editProfitAccount.TitleLabel = "Profit account";
            this.editProfitAccount.Where = " IsView = 1 ";
            // 
            // editLossAccount
            // 
            this.editLossAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editLossAccount.FieldCode = "Code";
            this.editLossAccount.FieldGUID = "GUID";
            this.editLossAccount.FieldLatinName = "LatinName";
            this.editLossAccount.FieldName = "Name";
            this.editLossAccount.FieldNumber = "Number";
            this.editLossAccount.IsLabel = true;
            this.editLossAccount.IsMenuAcc = true;
            this.editLossAccount.Location = new System.Drawing.Point(29, 95);
            this.editLossAccount.Name = "editLossAccount";
            this.editLossAccount.Size = new System.Drawing.Size(295, 20);
            this.editLossAccount.TabIndex = 4;
            this.editLossAccount.TableName = "Accounts";
            this.editLossAccount.TitleLabel = "Loss account";
            this.editLossAccount.Where = " IsView = 1 ";
            // 
            // FormGenerateEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(350, 193);
            this.Controls.Add(this.panelButtonSmart);
            this.Controls.Add(this.arbPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGenerateEntry";
            this.Text = "Generate entry";
            this.arbPanel1.ResumeLayout(false);
            this.panelButtonSmart.ResumeLayout(false);
            this.panelButtonSmart.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
