/*
 * Shows one of several hierarchical charts (accounts, materials, tables, parts, addresses, cost
 * centers, manufacture, stores, departments or assembled items) in two database-backed trees,
 * choosing the chart by the inherited TypeValue. Reload builds the root stored-procedure call
 * through getProcedure and fills treeMain on workerReload. Selecting a node in treeMain calls
 * reloadParent, which records the selection in the three select*Guid fields and, when the
 * sub-chart box is checked, fills treeDetails on workerParent from the same procedure keyed by
 * that node. Double-clicking either tree opens the node's card through showCard, while the
 * context-menu handlers read the recorded selection fields and so act on the last node selected in
 * treeMain. Each background load runs ExecuteSQL off the UI thread and ExecuteFull in the
 * completion handler, with a waiting dialog shown when the worker starts and closed when it
 * completes.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;

using QuasaLin;
using DorleVel;
using SolveRix;

namespace EvdeLio
{
    public partial class frmChart : ArbPluginForm
    {
        /// <summary>
        /// Values compared with the inherited TypeValue to pick the chart kind. getProcedure,
        /// showCard, loadForm and buttonExportExcel_Click each branch on them, so a new kind needs
        /// a branch in each. showCard and loadForm test the accounts case as the literal 0 rather
        /// than through accID.
        /// </summary>
        public static int accID = 0;
        public static int matID = 1;
        public static int tablesID = 2;
        public static int partID = 3;
        public static int addyID = 4;
        public static int costID = 5;
        public static int manufactureID = 6;
        public static int storesID = 7;
        public static int hrID = 8;
        public static int assembledID = 9;

        /// <summary>
        /// Last selection recorded by reloadParent; ArbDBGlobal.nullGUID means nothing is selected,
        /// and every menu handler checks for it before acting. A node with Hold "0" fills
        /// selectGroupGuid and clears selectMatGuid, any other Hold does the reverse, and
        /// selectAccGuid takes the node in both cases.
        /// </summary>
        string selectMatGuid = ArbDBGlobal.nullGUID;
        string selectGroupGuid = ArbDBGlobal.nullGUID;
        string selectAccGuid = ArbDBGlobal.nullGUID;
        public string proName = "";

        public frmChart()
        {
            InitializeComponent();            
        }

        private void buttonCloase_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Errors are logged under a fixed code rather than escaping from the click event, a
        /// pattern every handler in this form follows.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                Reload();
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio722", err);
            }
        }


        /// <summary>
        /// Wired only to treeMain, so selecting a node in treeDetails neither changes the recorded
        /// selection nor reloads the details tree.
        /// </summary>
        private void tree_OnAfterSelect(object sender, EventArgs e, DBTreeNode rowDB)
        {
            reloadParent(rowDB.GuidValue, rowDB.Hold);
        }

        private void tree_OnDoubleClick(object sender, EventArgs e, DBTreeNode rowDB)
        {
            try
            {
                // Both trees share this handler; nodes carrying the null GUID are skipped so that
                // no card opens for them.
                if (rowDB.GuidValue != ArbDBGlobal.nullGUID)
                {
                    showCard(rowDB.GuidValue, rowDB.Hold);
                }

            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio719", err);
            }
        }

        private void reloadResize()
        {
            try
            {
                // Splits the padded panel between the two trees using integer division: a
                // 557-pixel panel gives 557 / 2 = 278, minus 15 = 263 pixels per tree, which
                // leaves room for the 10-pixel padding on each side plus a gap between the trees.
                treeDetails.Width = Convert.ToInt32(panelDetails.Width / 2) - 15;
                treeMain.Width = treeDetails.Width;

                // With no language type set, the designer's docking is mirrored so that treeMain
                // sits on the right and treeDetails on the left; once swapped, later calls leave
                // the docks as they are.
                if (Lang.defType == ArbClass.LanguageType.None)
                {
                    treeMain.Dock = DockStyle.Right;
                    treeDetails.Dock = DockStyle.Left;
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio768", err);
            }
        }

        private void FormTree_Resize(object sender, EventArgs e)
        {
            reloadResize();
        }
        
        private void textSearch_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Enter key starts a search, and only treeMain is searched.
                if (e.KeyCode == Keys.Enter)
                {
                    treeMain.Search(editSearch.Text);
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio725", err);
            }
        }

        private void FormChartAccounts_Shown(object sender, EventArgs e)
        {
            // Runs once the form is visible. It sets the localized watermark, starts the
            // asynchronous root load and then sizes the trees to the current panel.
            editSearch.WatermarkText = getLang("Search");
            Reload();
            reloadResize();
        }

        /// <summary>
        /// Builds the stored-procedure call for the current chart kind, with the given parent GUID
        /// as its single quoted argument. Single quotes are doubled so the value stays inside the
        /// SQL literal, and a null guid concatenates as an empty string, giving for example execute
        /// proTreeMat ''. Reload passes ArbDBGlobal.nullGUID for the root level, while reloadParent
        /// passes the selected node. Any TypeValue that matches no branch, including accID, falls
        /// through to proTreeAcc.
        /// </summary>
        public string getProcedure(string guid)
        {
            if (guid != null)
            {
                guid = guid.Replace("'", "''");
            }

            if (TypeValue == matID)
            {
                return " execute proTreeMat '" + guid + "'";
            }
            else if (TypeValue == tablesID)
            {
                return " execute proTreeTables '" + guid + "'";
            }
            else if (TypeValue == partID)
            {
                return " execute proTreeParts '" + guid + "'";
            }
            else if (TypeValue == addyID)
            {
                return " execute proTreeAddy '" + guid + "'";
            }
            else if (TypeValue == costID)
            {
                return " execute proTreeCost '" + guid + "'";
            }
            else if (TypeValue == manufactureID)
            {
                return " execute proTreeManufacture '" + guid + "'";
            }
            else if (TypeValue == storesID)
            {
                return " execute proTreeStores '" + guid + "'";
            }
            else if (TypeValue == hrID)
            {
                return " execute proTreeHr '" + guid + "'";
            }
            else if (TypeValue == assembledID)
            {
                return " execute proTreeAssembled '" + guid + "'";
            }

            return " execute proTreeAcc '" + guid + "'";
            
        }

        /// <summary>
        /// Opens the modal card for the given node according to TypeValue. For materials, tables
        /// and departments, a Hold of "0" selects the group-level card instead of the item card. A
        /// TypeValue that matches no branch opens nothing, and failures are logged together with
        /// the TypeValue.
        /// </summary>
        public void showCard(string guid, string uHold)
        {
            try
            {
                // الحساب
                if (TypeValue == 0)
                {
                    frmCardAccounts fCard = new frmCardAccounts();
                    fCard.GuidValue = guid;
                    fCard.ShowDialogLang(this);  
                }
                // المادة
                else if (TypeValue == matID)
                {
                    // المجموعة
                    if (uHold == "0")
                    {
                        frmCardGroups fCard = new frmCardGroups();
                        fCard.GuidValue = guid;
                        fCard.ShowDialogLang(this);

                    }
                    else
                    {
                        frmCardMaterials fCard = new frmCardMaterials();
                        fCard.GuidValue = guid;
                        fCard.ShowDialogLang(this);
                    }
                }
                // الجداول
                else if (TypeValue == tablesID)
                {
                    // مجموعة صالة
                    if (uHold == "0")
                    {
                        ArbPluginGlobal.showDialogForm("card_showrooms", guid, this);
                    }
                    else
                    {
                        ArbPluginGlobal.showDialogForm("card_tables", guid, this);
                    }
                }
                // القطع
                else if (TypeValue == partID)
                {

                    frmCardParts fCard = new frmCardParts();
                    fCard.GuidValue = guid;
                    fCard.ShowDialogLang(this);  
                }
                // العنوان
                else if (TypeValue == addyID)
                {
                    frmCardAddress fCard = new frmCardAddress();
                    fCard.GuidValue = guid;
                    fCard.ShowDialogLang(this);
                }
                else if (TypeValue == costID)
                {
                    ArbPluginGlobal.showDialogForm("cost_center_card", guid, this);
                }
                else if (TypeValue == manufactureID)
                {
                    ArbPluginGlobal.showDialogForm("manufacture_form", guid, this);
                }
                else if (TypeValue == storesID)
                {
                    ArbPluginGlobal.showDialogForm("card_stores", guid, this);
                }
                else if (TypeValue == assembledID)
                {
                    ArbPluginGlobal.showDialogForm("card_materials", guid, this);
                }
                else if (TypeValue == hrID)
                {
                    // الادارة
                    if (uHold == "0")
                    {
                        ArbPluginGlobal.showDialogForm("card_parts_hr", guid, this);
                    }
                    // الموظفين
                    else
                    {
                        ArbPluginGlobal.showDialogForm("card_employees", guid, this);
                    }
                }
            }
            catch (Exception err)
            {

                ArbGlobal.addError("EvdeLio767", err, "TypeValue: " + TypeValue.ToString());
            }
        }

        /// <summary>
        /// Runs base.loadForm first, then sets the localized title and the context menus for each
        /// chart kind. An unmatched TypeValue keeps the designer's title and the accounts menu on
        /// treeMain.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                // الحساب
                if (TypeValue == 0)
                {
                    Text = getLang("Chart of Accounts");                    
                    treeMain.ContextMenuStrip = contextMenuAcc;
                    treeDetails.ContextMenuStrip = contextMenuAcc;
                }
                // المادة
                else if (TypeValue == matID)
                {
                    Text = getLang("Chart of Materials");
                    treeMain.ContextMenuStrip = contextMenuMat;
                    treeDetails.ContextMenuStrip = contextMenuMat;
                }
                // الجداول
                else if (TypeValue == tablesID)
                {
                    Text = getLang("Chart of Tables");
                    treeMain.ContextMenuStrip = null;
                    treeDetails.ContextMenuStrip = null;
                }
                // القطع
                else if (TypeValue == partID)
                {
                    Text = getLang("Chart of Parts");
                    treeMain.ContextMenuStrip = null;
                    treeDetails.ContextMenuStrip = null;
                }
                // العنوان
                else if (TypeValue == addyID)
                {
                    Text = getLang("Chart of Address");
                    treeMain.ContextMenuStrip = null;
                    treeDetails.ContextMenuStrip = null;
                }
                else if (TypeValue == costID)
                {
                    Text = getLang("Cost centers chart");
                    treeMain.ContextMenuStrip = null;
                    treeDetails.ContextMenuStrip = null;
                }
                else if (TypeValue == manufactureID)
                {
                    Text = getLang("Manufacture chart");
                    treeMain.ContextMenuStrip = null;
                    treeDetails.ContextMenuStrip = null;
                }
                else if (TypeValue == storesID)
                {
                    Text = getLang("Chart of Stores");
                    treeMain.ContextMenuStrip = null;
                    treeDetails.ContextMenuStrip = null;
                }
                else if (TypeValue == hrID)
                {
                    Text = getLang("Departments chart");
                    treeMain.ContextMenuStrip = null;
                    treeDetails.ContextMenuStrip = null;
                }
                else if (TypeValue == assembledID)
                {
                    Text = getLang("Assembled chart");
                    treeMain.ContextMenuStrip = null;
                    treeDetails.ContextMenuStrip = null;
                }

                // Applied after every branch, so treeDetails always ends up with no context menu,
                // and only the accounts and materials kinds keep one on treeMain.
                treeDetails.ContextMenuStrip = null;
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio727", err);
            }
        }

        /// <summary>
        /// The material reports need a selected non-group node. selectMatGuid holds the null GUID
        /// when the last selection was a group or when nothing has been selected.
        /// </summary>
        private void menuArticleMovementReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (!selectMatGuid.Equals(ArbDBGlobal.nullGUID))
                {
                    ArbPluginGlobal.showForm("article_movement_report", selectMatGuid, this);
                }
            }
            catch (Exception err)            
            {
                ArbGlobal.addError("EvdeLio728", err);
            }
        }

        private void menuDailyMovementReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (!selectMatGuid.Equals(ArbDBGlobal.nullGUID))
                {
                    ArbPluginGlobal.showForm("daily_movement_report", selectMatGuid, this);
                }                
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio729", err);
            }
        }

        private void menuMaterialsInventoryReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (!selectMatGuid.Equals(ArbDBGlobal.nullGUID))
                {
                    ArbPluginGlobal.showForm("materials_inventory_report", selectMatGuid, this);
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio730", err);
            }
        }

        /// <summary>
        /// The account actions use selectAccGuid, which reloadParent sets for any selected node
        /// regardless of its Hold.
        /// </summary>
        private void menuLedgerReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (!selectAccGuid.Equals(ArbDBGlobal.nullGUID))
                {
                    ArbPluginGlobal.showForm("report_ledger", selectAccGuid, this);
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio731", err);
            }
        }

        private void menuCardAcc_Click(object sender, EventArgs e)
        {
            try
            {
                if (!selectAccGuid.Equals(ArbDBGlobal.nullGUID))
                {
                    ArbPluginGlobal.showForm("card_accounts", selectAccGuid, this);
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio732", err);
            }
        }

        private void menuAddAccount_Click(object sender, EventArgs e)
        {
            try
            {
                if (!selectAccGuid.Equals(ArbDBGlobal.nullGUID))
                {
                    frmCardAccounts fAcc = new frmCardAccounts();
                    // Reads the selected account's ParentGUID so the new account is created beside
                    // it, at the same level. The GUID is quote-escaped because it is pasted into
                    // the WHERE text.
                    fAcc.ParentGUID = conSync().getValueGuid("Accounts", "ParentGUID", "GUID = '" + selectAccGuid.Replace("'", "''") + "'");
                    fAcc.ShowDialogLang(this);
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio733", err);
            }
        }

        private void menuAddSubtitleAccount_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (!selectAccGuid.Equals(ArbDBGlobal.nullGUID))
                {
                    frmCardAccounts fAcc = new frmCardAccounts();
                    // The selected account itself becomes the parent, so the new account is
                    // created one level below it.
                    fAcc.ParentGUID = selectAccGuid;
                    fAcc.ShowDialogLang(this);
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio734", err);
            }
        }

        private void menuMatCard_Click(object sender, EventArgs e)
        {
            try
            {
                if (!selectMatGuid.Equals(ArbDBGlobal.nullGUID))
                {
                    ArbPluginGlobal.showForm("card_materials", selectMatGuid, this);
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio735", err);
            }
        }

        private void menuMatAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Prefers the selected group. When a material was selected instead of a group, its
                // GroupGUID is read from Materials so the new material lands in the same group. If
                // neither step yields a GUID, no card opens.
                string guid = selectGroupGuid;
                if ((guid.Equals(ArbDBGlobal.nullGUID)) && (!selectMatGuid.Equals(ArbDBGlobal.nullGUID)))
                {
                    guid = conSync().getValueGuid("Materials", "GroupGUID", "GUID = " + ArbDBConvert.quotedGuid(selectMatGuid));
                }

                if (!guid.Equals(ArbDBGlobal.nullGUID))
                {
                    frmCardMaterials fAcc = new frmCardMaterials();
                    fAcc.GroupGuidValue = guid;
                    fAcc.ShowDialogLang(this);
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio718", err);
            }
        }
        

        /// <summary>
        /// The IsBusy check stops a second RunWorkerAsync, which would throw while a load is
        /// running, so a click during a load is ignored. The SQL, field name and connection are set
        /// before the worker starts because ExecuteSQL reads them on the worker thread.
        /// workerReload_RunWorkerCompleted closes the waiting dialog.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (!workerReload.IsBusy)
                {
                    ArbGlobal.addMes("Reload");
                    treeMain.SQL = getProcedure(ArbDBGlobal.nullGUID);
                    treeMain.FieldName = ArbDBGlobal.getFieldName();
                    treeMain.Connection = con;
                    workerReload.RunWorkerAsync();
                    showDialogWaiting("");
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio721", err);
            }
        }

        private void workerReload_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on a thread-pool thread, so only the query runs here. Exceptions are logged
                // and swallowed, so the completion handler still runs and closes the waiting
                // dialog.
                treeMain.ExecuteSQL();
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio721", err);
            }
        }

        private void workerReload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Raised on the UI thread because the worker was started from it, so ExecuteFull
                // can update the tree control here.
                treeMain.ExecuteFull();
                closeDialogWaiting1();
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio721", err);
            }
        }
        
        /// <summary>
        /// Nodes with the null GUID are ignored, and while workerParent is busy the call does
        /// nothing, so the selection fields keep the previous node. The selection fields are
        /// updated even when the sub-chart box is unchecked, so the menus still follow the
        /// selection; only the details query is skipped.
        /// </summary>
        private void reloadParent(string uGuid, string uHold)
        {
            try
            {
                if (uGuid != ArbDBGlobal.nullGUID)
                {
                    if (!workerParent.IsBusy)
                    {
                        ArbGlobal.addMes("Reload Details");
                        
                        // Set before RunWorkerAsync because workerParent_DoWork reads them on the
                        // worker thread.
                        treeDetails.FieldName = ArbDBGlobal.getFieldName();
                        treeDetails.SQL = getProcedure(uGuid);
                        treeDetails.Connection = con;

                        if (uHold == "0")
                        {
                            selectGroupGuid = uGuid;
                            selectMatGuid = ArbDBGlobal.nullGUID;
                        }
                        else
                        {
                            selectGroupGuid = ArbDBGlobal.nullGUID;
                            selectMatGuid = uGuid;
                        }

                        selectAccGuid = uGuid;
                        if (checkSubChart.Checked)
                        {
                            workerParent.RunWorkerAsync();
                            showDialogWaiting("");
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio723", err);
            }
        }
                
        private void workerParent_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                treeDetails.ExecuteSQL();
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio721", err);
            }
        }

        private void workerParent_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Finishes the details load on the UI thread and expands every node, so the whole
                // branch under the selected node is visible.
                treeDetails.ExecuteFull();
                treeDetails.ExpandAll();
                closeDialogWaiting1();
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio721", err);
            }
        }

        /// <summary>
        /// Chooses the table name for the current chart kind and passes it through getLang to
        /// treeMain.Export, together with the current layout direction; only the main tree is
        /// exported. The final else covers accID and assembledID as well as unknown values, so all
        /// of them are exported under the accounts name.
        /// </summary>
        private void buttonExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                string tableName = "";
                if (TypeValue == matID)
                {
                    tableName = MiderexDbTables.materials;
                }
                else if (TypeValue == tablesID)
                {
                    tableName = MiderexDbTables.tables;
                }
                else if (TypeValue == partID)
                {
                    tableName = MiderexDbTables.parts;
                }
                else if (TypeValue == addyID)
                {
                    tableName = MiderexDbTables.addy;
                }
                else if (TypeValue == costID)
                {
                    tableName = MiderexDbTables.cost;
                }
                else if (TypeValue == manufactureID)
                {
                    tableName = MiderexDbTables.manufactForms;
                }
                else if (TypeValue == storesID)
                {
                    tableName = MiderexDbTables.stores;
                }
                else if (TypeValue == hrID)
                {
                    tableName = MiderexDbTables.employees;
                }
                else
                {
                    tableName = MiderexDbTables.accounts;
                }

                treeMain.Export(getLang(tableName), isRightLayout()); 
            }
            catch (Exception err)
            {
                ArbGlobal.addError("EvdeLio694", err);
            }
        }
    }
}
