/*
 * Lists deleted bonds through the stored procedure proDeletedBondReport and lets the user restore
 * one of the listed entries. loadForm names the report, builds the list view columns in
 * startSetting, fills the lookup controls from the shared connection, and closes the form when the
 * procedure is not in sysobjects. previewReport turns the date range and filter controls into an
 * EXECUTE statement and passes it to the base report through Sql. showFieldCustomize restores an
 * entry: inside one transaction it clears IsRecycleBin on the matching Bonds or Bills row and on
 * the entry and its lines, then refreshes quick balances and opens the restored document.
 */
using System;
using System.Linq;
using QuasaLin;
using System.Windows.Forms;
using SolveRix;
using DorleVel;

namespace BriraLia
{
    public partial class frmDeletedBond : ArbPluginFormReport
    {
        public frmDeletedBond()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            // RegName and the column layout from startSetting are set before base.loadForm runs.
            RegName = "frmDeletedSalesBondReport";
            startSetting();
            base.loadForm();
            editCurrency.execute(con, true);
            editAccounts.executeParent(con);
            editUsers.execute(con);
            editCostCenter.execute(con);
            editEditor.execute(con);

            // التحقق من وجود الإجراء المخزن
            if (con.getCount("sysobjects", "type = 'P' AND name = 'proDeletedBondReport'") == 0)
            {
                // When no stored procedure row matches, the form closes right after its lookups
                // were filled, since previewReport has nothing else to call.
                Close(); // إغلاق النموذج إذا لم يكن الإجراء موجود
                return;
            }
        }

        public void startSetting()
        {
            // Columns added after startColBody form the rows, and those after startColTotal
            // further down form the totals row.
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1, "Number", "Bond number");
            listView.addColumnStr(1.5, "TypeBond", "Type bond");
            listView.addColumnDate(1, "Date", "Date");
            listView.addColumnStr(2, "AccountName", "Account");
            listView.addColumnPrice(1, "Debit", "Debit");
            listView.addColumnPrice(1, "Credit", "Credit");
            // These columns exist but start hidden.
            listView.addColumnStr(1, "NumberRegester", "Reference number").isView = false;
            listView.addColumnStr(1, "Notes", "Notes").isView = false;
            listView.addColumnStr(1, "UserName", "User").isView = false;

            // The editor column keeps the same field, EditorName, and only its title follows the
            // distribution mode.
            if (ArbGlobal.frmMain.isActiveDistribution())
            {
                listView.addColumnStr(1, "EditorName", "Distributor").isView = false;
            }
            else
            {
                listView.addColumnStr(1, "EditorName", "Invoice Editor").isView = false;
            }
            listView.addColumnEntry("EntryBondGUID");
            listView.addColumnFieldCustomize("RecycleBinGUID");
            listView.startColTotal();
            listView.addTotalPrice(1, "DebitAll", "Debit", "Debit");
            listView.addTotalPrice(1, "CreditAll", "Credit", "Credit");

            // Called after every column is defined, under the key DeletedSalesBondReport.
            listView.reloadBox("DeletedSalesBondReport");
        }

        protected override void previewReport()
        {
            //تجهيز الاستعلام
            Sql = "EXECUTE proDeletedBondReport " + ArbDBConvert.quotedDate(pickerBegin.Value)+", "+
                    ArbDBConvert.quotedDateEnd(pickerEnd.Value);

            // A bond number that is not an integer becomes 0, so "12a" is sent as 0. The
            // parameters must keep this order: begin, end, number, account, cost center, currency,
            // user, editor, Latin flag, and two localized labels.
            Sql += ", "+ArbDBConvert.quotedInt32(ArbConvert.StrToInt32(editNumber.Text, 0));
            Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.GuidValue);
            // The cost center is read through getReportGUID and the currency through getGUID, not
            // through GuidValue like the other lookups.
            Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
            Sql += ", "+ArbDBConvert.quotedGuid(editCurrency.getGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            // The procedure receives these captions already translated for the report language.
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Delete"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Entry Bond"));


            TitleReport = "Deleted bonds report";
            FileName = "DeletedBondsReport";

            base.previewReport();
        }

        public override void showFieldCustomize(string entryGUID)
        {
            //استعادة السند
            if (showQuestion("Do you want to recover the bond?"))
            {
                // The transaction opens before the first read, so the Bonds, Bills and entry
                // updates commit or roll back together.
                con.transactionBegin();
                try
                {
                    // Both values keep this string unless a Bonds or Bills row is found, and the
                    // dialog choice below compares formType against the same string.
                    string formType = "00000000-0000-0000-0000-000000000000";
                    string documentGUID = "00000000-0000-0000-0000-000000000000";

                    string tsql = @" select GUID, BondsPatternsGUID from Bonds where EntryGUID = " + ArbDBConvert.quotedStr(entryGUID);
                    ArbDbCursor cursor = con.rawQuery(tsql);

                    // Only the first row for the entry is used.
                    cursor.moveToFirst();
                    if (!cursor.isAfterLast())
                    {
                        formType = cursor.getGuid("BondsPatternsGUID");

                        documentGUID = cursor.getGuid("GUID");
                        tsql = @" update Bonds set 
                            IsRecycleBin = @IsRecycleBin, 
                            DeviceSave = @DeviceSave, 
                            ModifiedDate = @ModifiedDate,
                            UserGUID = @UserGUID
                            where GUID = @GUID ";
                        ArbDbStatement stat = con.compileStatement(tsql);
                        // Clearing IsRecycleBin is the restore step, and the user and time of the
                        // restore are stamped on the row.
                        stat.bindBool("@IsRecycleBin", false);
                        stat.bindInt("@DeviceSave", 1);
                        stat.bindDateTime("@ModifiedDate", DateTime.Now);
                        stat.bindGuid("@UserGUID", ArbDBUser.GuidValue);

                        stat.bindGuid("@GUID", documentGUID);
                        stat.executeUpdate();
                    }
                    // Bills are checked after Bonds, so if both match, the Bills pattern and GUID
                    // decide which form opens.
                    tsql = @" select GUID, BillsPatternsGUID from Bills where EntryGUID = " + ArbDBConvert.quotedStr(entryGUID);
                    cursor = con.rawQuery(tsql);

                    cursor.moveToFirst();
                    if (!cursor.isAfterLast())
                    {
                        formType = cursor.getGuid("BillsPatternsGUID");

                        documentGUID = cursor.getGuid("GUID");
                        tsql = @" update Bills set 
                            IsRecycleBin = @IsRecycleBin, 
                            DeviceSave = @DeviceSave, 
                            ModifiedDate = @ModifiedDate,
                            UserGUID = @UserGUID
                            where GUID = @GUID;
                            update BillItems set IsRecycleBin = @IsRecycleBin where ParentGUID = @GUID ";
                        // Both statements share the @GUID value, so the bill and its items are
                        // restored by one call.
                        ArbDbStatement stat = con.compileStatement(tsql);
                        stat.bindBool("@IsRecycleBin", false);
                        stat.bindInt("@DeviceSave", 1);
                        stat.bindDateTime("@ModifiedDate", DateTime.Now);
                        stat.bindGuid("@UserGUID", ArbDBUser.GuidValue);

                        stat.bindGuid("@GUID", documentGUID);
                        stat.executeUpdate();
                    }

                    // The entry itself is restored, with its lines, even when no Bonds or Bills row was
                    // found, keyed directly by the GUID passed in.
                    tsql = @" update EntryBonds set 
                        IsRecycleBin = @IsRecycleBin, 
                        ModifiedDate = @ModifiedDate,
                        UserGUID = @UserGUID
                        where GUID = @GUID;
                        update EntryBondsItems set IsRecycleBin = @IsRecycleBin where ParentGUID = @GUID ";
                    ArbDbStatement stat1 = con.compileStatement(tsql);
                    stat1.bindBool("@IsRecycleBin", false);
                    stat1.bindDateTime("@ModifiedDate", DateTime.Now);
                    stat1.bindGuid("@UserGUID", ArbDBUser.GuidValue);

                    stat1.bindGuid("@GUID", entryGUID);
                    stat1.executeUpdate();

                    bool successFull = true;
                    // The commit comes before the balance refresh and the dialog, so both see the
                    // restored rows.
                    con.transactionSuccess();

                    if (successFull)
                    {
                        // Quick balances are recomputed because restored entries change account
                        // totals.
                        new ArbPluginRefreshDatabase().updateQuickBalance(con, true, true, true);//تحديث الارصدة السريعة للبطاقات
                        if (formType.Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            // With no bond or bill found, the entry opens in the general entry
                            // bond form under its own GUID.
                            ArbPluginGlobal.showDialogForm("entry_bonds", entryGUID, this);//عرض السند
                        }
                        else
                        {
                            // Otherwise the document opens in its pattern's form, keyed by the
                            // bond or bill GUID.
                            ArbPluginGlobal.showDialogForm(formType, documentGUID, this);//عرض السند
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged under this code before the rollback, and the exception
                    // does not leave this method.
                    ArbGlobal.addError("BriraLia401", ex);
                    con.transactionRollback();
                }
            }
        }

        protected override string getFieldCustomizeText()
        {
            // The caption is passed through getLang, so it follows the interface language.
            return getLang("Recover the bond");
        }
        public override void setFocusReport()
        {
            // Focus goes to the bond number box, the first filter.
            editNumber.Focus();
        }
    }
}
