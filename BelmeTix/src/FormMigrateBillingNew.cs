using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using QuasaLin;
using DorleVel;
using SolveRix;

namespace BelmeTix
{
    /// <summary>
    /// Merge and close the fund: the closed point-of-sale bills and vouchers of one user that are
    /// not merged yet are counted against the cash in hand (deficit and surplus), merged into one
    /// migration by proMigratePos, and the migration is printed.
    /// </summary>
    public class FormMigrateBillingNew : ArbPluginForm
    {
        private SolveRix.ArbPanel arPanel1;
        private SolveRix.ArbButton buttonOk;
        private SolveRix.ArbButton buttonClose;
        private DorleVel.UsersEdit editUsers;
        public QuasaLin.ArbDBCheckBox checkDetailsMaterials;
        public QuasaLin.ArbDBCheckBox checkMigrateParts;
        public QuasaLin.ArbDBCheckBox checkPrint;
        private System.ComponentModel.IContainer components = null;

        public FormMigrateBillingNew()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                editUsers.execute(con);
                editUsers.GuidValue = ArbDBUser.GuidValue;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("BelmeTix693", e);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            migrate();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Open bills (ID 1) and held bills (ID 2) stop the merge only when the POS options forbid
        /// merging with them.
        /// </summary>
        private bool checkBillsOpen(string userGUID)
        {
            ArbDbCursor cursor = con.rawQuery(" select * from dbo.funInfoBillMigrate (" + ArbDBConvert.quotedGuid(userGUID) + ")");
            cursor.moveToFirst();
            while (!cursor.isAfterLast())
            {
                int qty = cursor.getInt("Qty");
                if (qty > 0 && cursor.getDouble("ID") == 1 && Setting.isNotAllowMigrateBillsOpen)
                {
                    showWarning("Do not allow merging invoices when there are open invoices");
                    return false;
                }
                if (qty > 0 && cursor.getDouble("ID") == 2 && Setting.isNotAllowMigrateBillsHold)
                {
                    showWarning("Do not allow merging invoices when there are hold invoices");
                    return false;
                }
                cursor.moveToNext();
            }
            return true;
        }

        /// <summary>
        /// Opens the deficit and surplus dialog with what the user's unmerged closed bills took in
        /// cash (pay type 0), bank (2) and card (3), less what the returns (TypeMerge 1) paid back,
        /// and the net of the unmerged vouchers.
        /// </summary>
        private bool checkBalance(string userGUID)
        {
            FormDisabilitySurplus frm = new FormDisabilitySurplus();
            frm.userGuid = userGUID;
            frm.act = this;
            frm.TitleType = "Merge and close the fund";
            frm.isPreview = ArbDBSetting.isPrintPreview;
            frm.isPrintA4 = ArbDBSetting.isDefPrintA4Pos;

            string sql = " select " +
                " (select coalesce(sum(case when PayType <> 0 then 0 when PosPatternsGUID in (select GUID from PosPatterns where TypeMerge = 1) then -TotalNet else TotalNet end), 0) from Pos where IsExport = 0 and IsRecycleBin = 0 and StateBill = 2 and UserGUID = @UserGUID) as PosCash, " +
                " (select coalesce(sum(case when PayType <> 2 then 0 when PosPatternsGUID in (select GUID from PosPatterns where TypeMerge = 1) then -TotalNet else TotalNet end), 0) from Pos where IsExport = 0 and IsRecycleBin = 0 and StateBill = 2 and UserGUID = @UserGUID) as PosBank, " +
                " (select coalesce(sum(case when PayType <> 3 then 0 when PosPatternsGUID in (select GUID from PosPatterns where TypeMerge = 1) then -TotalNet else TotalNet end), 0) from Pos where IsExport = 0 and IsRecycleBin = 0 and StateBill = 2 and UserGUID = @UserGUID) as PosCard, " +
                " (select coalesce(sum(Debit - Credit), 0) from PosBonds where IsExport = 0 and IsRecycleBin = 0 and UserGUID = @UserGUID) as PosBond ";
            SqlConnection sqlCon = con.getMultiConnection();
            try
            {
                using (SqlCommand command = new SqlCommand(sql, sqlCon))
                {
                    command.Parameters.AddWithValue("@UserGUID", new Guid(userGUID));
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            frm.posCash = Convert.ToDouble(reader["PosCash"]);
                            frm.posBank = Convert.ToDouble(reader["PosBank"]);
                            frm.posCard = Convert.ToDouble(reader["PosCard"]);
                            frm.posBond = Convert.ToDouble(reader["PosBond"]);
                        }
                    }
                }
            }
            finally
            {
                con.closeMultiConnection(sqlCon);
            }
            return frm.ShowDialog(this) == DialogResult.OK;
        }

        private void migrate()
        {
            string userGUID = editUsers.GuidValue;
            if (!ArbDBGlobal.isValueGUID(userGUID) || userGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                showMes("Please confirm the record");
                return;
            }
            try
            {
                if (!checkBillsOpen(userGUID)) return;
                if (!showQuestion("Do you want to merge the bills and close the fund?")) return;
                if (!checkBalance(userGUID)) return;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("BelmeTix694", e);
                return;
            }

            // The merge runs in one transaction: the procedure marks the merged bills and vouchers
            // with the migration GUID as their ExportGUID.
            string migrateGUID = ArbDBGlobal.newGuid();
            con.transactionBegin();
            try
            {
                ArbDbStatement statement = con.compileStatement("EXECUTE proMigratePos @GUID, @UserGUID, @DateTime, @IsMigrateParts");
                statement.bindGuid("@GUID", migrateGUID);
                statement.bindGuid("@UserGUID", userGUID);
                statement.bindDateTime("@DateTime", DateTime.Now);
                statement.bindBool("@IsMigrateParts", checkMigrateParts.Checked);
                statement.executeUpdate();
                con.transactionSuccess();
            }
            catch (Exception e)
            {
                ArbGlobal.addError("BelmeTix695", e);
                con.transactionRollback();
                showError("Merge failed");
                return;
            }

            // Orders that came from the web shop are closed there as well.
            if (ArbGlobal.frmMain.isActiveShopping())
                GlobalShop.setCloseShopping(con, ArbDBConvert.quotedGuid(migrateGUID));

            if (checkPrint.Checked)
            {
                ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                printOption.isPreview = ArbDBSetting.isPrintPreview;
                printOption.isMes = true;
                printOption.countPrint = 1;
                printOption.isPrintA4 = ArbDBSetting.isDefPrintA4Pos;
                ArbPluginPrinter.printMigrateNew(this, con, migrateGUID, printOption, checkDetailsMaterials.Checked, checkMigrateParts.Checked);
            }
            showMes("Merged successfully");
            Close();
        }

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
            this.components = new System.ComponentModel.Container();
            this.editUsers = new DorleVel.UsersEdit();
            this.checkDetailsMaterials = new QuasaLin.ArbDBCheckBox();
            this.checkMigrateParts = new QuasaLin.ArbDBCheckBox();
            this.checkPrint = new QuasaLin.ArbDBCheckBox();
            this.arPanel1 = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOk = new SolveRix.ArbButton();
            this.arPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // editUsers
            // 
            this.editUsers.FieldCode = "Code";
            this.editUsers.FieldData = "User";
            this.editUsers.FieldGUID = "GUID";
            this.editUsers.FieldLatinName = "LatinName";
            this.editUsers.FieldName = "Name";
            this.editUsers.FieldNumber = "Number";
            this.editUsers.IsLabel = true;
            this.editUsers.IsMenuGeneral = true;
            this.editUsers.IsShowCode = false;
            this.editUsers.Location = new System.Drawing.Point(31, 30);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(370, 20);
            this.editUsers.TabIndex = 0;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
            // 
            // checkDetailsMaterials
            // 
            this.checkDetailsMaterials.FieldData = "IsView";
            this.checkDetailsMaterials.IsReg = true;
            this.checkDetailsMaterials.Location = new System.Drawing.Point(31, 62);
            this.checkDetailsMaterials.Name = "checkDetailsMaterials";
            this.checkDetailsMaterials.Size = new System.Drawing.Size(370, 17);
            this.checkDetailsMaterials.TabIndex = 1;
            this.checkDetailsMaterials.Text = "Details materials";
            // 
            // checkMigrateParts
            // 
            this.checkMigrateParts.FieldData = "IsView";
            this.checkMigrateParts.IsReg = true;
            this.checkMigrateParts.Location = new System.Drawing.Point(31, 85);
            this.checkMigrateParts.Name = "checkMigrateParts";
            this.checkMigrateParts.Size = new System.Drawing.Size(370, 17);
            this.checkMigrateParts.TabIndex = 2;
            this.checkMigrateParts.Text = "Merge by parts";
            // 
            // checkPrint
            // 
            this.checkPrint.Checked = true;
            this.checkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPrint.DefaultValue = true;
            this.checkPrint.FieldData = "IsView";
            this.checkPrint.IsReg = true;
            this.checkPrint.Location = new System.Drawing.Point(31, 108);
            this.checkPrint.Name = "checkPrint";
            this.checkPrint.Size = new System.Drawing.Size(370, 17);
            this.checkPrint.TabIndex = 3;
            this.checkPrint.Text = "Print";
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.buttonOk);
            this.arPanel1.Controls.Add(this.buttonClose);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 140);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(428, 42);
            this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arPanel1.TabIndex = 4;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(331, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOk.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.Location = new System.Drawing.Point(11, 6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(85, 28);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOk.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // FormMigrateBillingNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(428, 182);
            this.Controls.Add(this.arPanel1);
            this.Controls.Add(this.checkPrint);
            this.Controls.Add(this.checkMigrateParts);
            this.Controls.Add(this.checkDetailsMaterials);
            this.Controls.Add(this.editUsers);
            this.IsConnection = true;
            this.Name = "FormMigrateBillingNew";
            this.RegName = "Merge and close the fund";
            this.Text = "Merge and close the fund";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Report;
            this.arPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
