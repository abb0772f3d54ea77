/*
 * A preview form whose button turns per-employee salary rows into one accounting bond inside a
 * single database transaction. The click handler first reads the bond pattern with Type 3 and
 * BondType 1 through conSync() to get its GUID, default account and debit/credit flags. It then
 * runs getSQL() on con, builds BondItems from each row and hands them to
 * ArbPluginBonds.createBonds. The transaction is rolled back when no pattern is found, when the
 * query returns no rows, or when an exception is thrown; otherwise it is committed and the new
 * bond is opened.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using DorleVel.AppLibrary;
using SolveRix;
using static QuasaLin.ArbDBClass;
using static DorleVel.ArbPluginClass;

namespace ElreVik
{
    public class frmWorkHourSalaryCalculationPreview : ArbPluginFormPreview
    {
        ArbDBButtonMenu buttonGenerateSalary;
        /// <summary>
        /// Bond date, set to the moment the form is created unless a caller replaces it; the click
        /// uses it as is for the date string and combines it with the click moment through
        /// ArbDateTime.ReplaceTime for the time string.
        /// </summary>
        public DateTime dateBond = DateTime.Now;
        private System.ComponentModel.IContainer components = null;

        public frmWorkHourSalaryCalculationPreview()
        {
            InitializeComponent();
        }

        private void buttonGenerateSalary_Click(object sender, EventArgs e)
        {
            // The transaction opens before any check, so each exit path below either rolls back or
            // commits.
            con.transactionBegin();

            try
            {
                bool isDebit = false;
                bool isCredit = false;
                string bondPatGUID = ArbGlobal.nullGUID;
                string defGUID = ArbGlobal.nullGUID;
                string sql = "select * from BondsPatterns where Type = 3 and BondType = 1";
                ArbDbCursor csr = conSync().rawQuery(sql);
                csr.moveToFirst();

                // Only the first matching pattern is read; with no match the GUIDs keep nullGUID
                // and the handler stops below.
                if (!csr.isAfterLast())
                {
                    bondPatGUID = csr.getGuid("GUID");
                    defGUID = csr.getGuid("DefAccGUID");

                    isDebit = csr.getBool("IsFieldDebit");
                    isCredit = csr.getBool("IsFieldCredit");
                }

                bool isBondNull = bondPatGUID.Equals(ArbGlobal.nullGUID);
                if (isBondNull)
                {
                    con.transactionRollback();
                    showError("Please make sure the Salary System");
                    return;
                }

                // Equal flags, whether both true or both false, give four itemized lines per
                // employee; unequal flags give one net-salary line on the flagged side, e.g.
                // IsFieldDebit true and IsFieldCredit false gives one debit of NetSalary.
                bool isOneSalary = isDebit == isCredit;

                string date = dateBond.ToString();
                string time = ArbDateTime.ReplaceTime(dateBond,DateTime.Now).ToString();

                int index = -1;

                csr = con.rawQuery(getSQL());

                csr.moveToFirst();

                int countCSR = csr.getCountRow();
                if (countCSR != 0)
                {
                    BondItems[] items;
                    if (isOneSalary)
                    {
                        // Four slots per row, since the itemized branch fills four entries each
                        // time: 3 employees give 12 items, and index, starting at -1 and raised
                        // before each write, ends at 11.
                        items = new BondItems[countCSR * 4];
                    }
                    else
                    {
                        items = new BondItems[countCSR];
                    }
                    for (int i = 0; i < items.Length; i++)
                    {
                        items[i] = null;
                    }

                    while (!csr.isAfterLast())
                    {
                        string employeGUID = csr.getGuid("AccountGUID");
                        double salary = csr.getDouble("Salary");
                        double extra = csr.getDouble("Extra");
                        double delay = csr.getDouble("Delay");
                        double absence = csr.getDouble("Absence");
                        double netSalary = csr.getDouble("NetSalary");

                        // Salary and Extra go to debit while Delay and Absence go to credit, all
                        // on the employee's own account; the lines are added even when an amount
                        // is zero.
                        if (isOneSalary)
                        {
                            index++;
                            items[index] = new BondItems();
                            items[index].accGUID = employeGUID;
                            items[index].notes = getLang("Salary");
                            items[index].debit = salary;

                            index++;
                            items[index] = new BondItems();
                            items[index].accGUID = employeGUID;
                            items[index].notes = getLang("Extra");
                            items[index].debit = extra;

                            index++;
                            items[index] = new BondItems();
                            items[index].accGUID = employeGUID;
                            items[index].notes = getLang("Delay");
                            items[index].credit = delay;

                            index++;
                            items[index] = new BondItems();
                            items[index].accGUID = employeGUID;
                            items[index].notes = getLang("Absence");
                            items[index].credit = absence;
                        }
                        else
                        {
                            // In net mode the count matches the rows exactly, so index reaches
                            // countCSR - 1.
                            index++;
                            items[index] = new BondItems();
                            items[index].accGUID = employeGUID;
                            items[index].notes = "";
                            if (isDebit)
                            {
                                items[index].debit = netSalary;
                            }
                            else
                            {
                                items[index].credit = netSalary;
                            }
                        }

                        csr.moveToNext();
                    }

                    string notes = getLang("Automatic salary generation");
                    string guidBond = new ArbPluginBonds().createBonds(this, con, bondPatGUID, defGUID, date, time, "", notes, items);
                    // Commits right after the bond is created, before the dialog is shown.
                    con.transactionSuccess();

                    bool isBondGUIDEmpty = !guidBond.Equals(ArbGlobal.nullGUID);
                    // The dialog opens only when createBonds returned a GUID other than nullGUID.
                    if (isBondGUIDEmpty)
                    {
                        ArbPluginGlobal.showDialogForm(bondPatGUID, guidBond, this);
                    }
                }
                else
                {
                    // No salary rows: nothing is written and no message is shown.
                    con.transactionRollback();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under a fixed code, shown to the user, and then the
                // transaction is rolled back.
                ArbGlobal.addError("ElreVik116", ex);
                showError(ex.Message);
                con.transactionRollback();
            }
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
        /// Places the generate button in panelCustomize, makes that panel visible, resizes the
        /// inherited report panel and graph list, and wires the button's Click to the handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonGenerateSalary = new QuasaLin.ArbDBButtonMenu();
            this.panelReport.SuspendLayout();
            this.panelCustomize.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Size = new System.Drawing.Size(184, 380);
            // 
            // listGraph
            // 
            this.listGraph.Size = new System.Drawing.Size(184, 379);
            // 
            // panelCustomize
            // 
            this.panelCustomize.Controls.Add(this.buttonGenerateSalary);
            this.panelCustomize.Size = new System.Drawing.Size(120, 52);
            this.panelCustomize.Visible = true;
            // 
            // buttonGenerateSalary
            // 
            this.buttonGenerateSalary.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonGenerateSalary.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonGenerateSalary.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGenerateSalary.Location = new System.Drawing.Point(6, 5);
            this.buttonGenerateSalary.MenuTitle1 = "Change picture material";
            this.buttonGenerateSalary.Name = "buttonGenerateSalary";
            this.buttonGenerateSalary.Size = new System.Drawing.Size(109, 40);
            this.buttonGenerateSalary.TabIndex = 9;
            this.buttonGenerateSalary.Text = "Salary Generation";
            this.buttonGenerateSalary.UseVisualStyleBackColor = true;
            this.buttonGenerateSalary.Click += new System.EventHandler(this.buttonGenerateSalary_Click);
            // 
            // frmWorkHourSalaryCalculationPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 579);
            this.Name = "frmWorkHourSalaryCalculationPreview";
            this.Text = "frmSalaryCalculationPreview";
            this.panelReport.ResumeLayout(false);
            this.panelCustomize.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
