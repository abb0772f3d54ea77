/*
 * A plugin component whose constructor opens a connection on the main database and runs subclass
 * hooks. It reruns schema setup only when the stored version is behind the application's, builds a
 * menu list, then closes the connection. Subclasses override getName, getGUID, startSetting,
 * createSQL and createMenu, and createMenu fills menuList through the add methods. Callers then
 * walk that list with StartMenu followed by repeated NextMenu calls. The showForm overloads copy
 * values from a MenuClick into a form and display it as a dialog, an MDI child or an owned window.
 */
using QuasaLin;
using static DorleVel.ArbPluginApp;
using static DorleVel.ArbPluginClass;
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using ArbGlobal = SolveRix.ArbGlobal ;
namespace DorleVel
{
    public class ArbPluginManager : System.ComponentModel.Component
    {
        private string parent = "";
        /// <summary>
        /// Holds ArbPluginMenu entries in insertion order; each add method appends and nothing
        /// removes, so NextMenu returns them in the order createMenu added them.
        /// </summary>
        private System.Collections.ArrayList menuList = new ArrayList();
        private ArbPluginFormMain parentForm = null;
        [DefaultValue(null)]
        public ArbPluginFormMain ParentForm
        {
            get { return parentForm; }
            set { parentForm = value; }
        }

        private bool isProgrammer = false;
        [DefaultValue(false)]
        public bool IsProgrammer
        {
            get { return isProgrammer; }
            set
            {
                isProgrammer = value;
            }
        }

        /// <summary>
        /// Shared by openConnection, closeConnection and conSync; stays null if the main database
        /// was not open when openConnection ran.
        /// </summary>
        public ArbConnection con = null;

        public event MiderexEvent.EventMessageSystem OnMessageSystem = null;

        private int f_Timeout = 30;
        [DefaultValue(30)]
        public int Timeout
        {
            get { return f_Timeout; }
            set
            {
                f_Timeout = value;
            }
        }

        private string company = "";
        [DefaultValue("")]
        public string Company
        {
            get { return company; }
            set
            {
                company = value;
            }
        }


        private string description = "";
        [DefaultValue("")]
        public string Description
        {
            get { return description; }
            set
            {
                description = value;
            }
        }

        private string webUrl = "";
        [DefaultValue("")]
        public string WebUrl
        {
            get { return webUrl; }
            set
            {
                webUrl = value;
            }
        }


        private Image logo = null;
        [DefaultValue(null)]
        public Image Logo
        {
            get { return logo; }
            set
            {
                logo = value;
            }
        }

        [DefaultValue("")]
        public string Parent
        {
            get { return parent; }
            set
            {
                parent = value;
            }
        }
        /// <summary>
        /// Cursor for NextMenu; -1 means before the first entry, so the first NextMenu call lands
        /// on index 0.
        /// </summary>
        private int indexMenu = -1;

        public ArbPluginManager()
        {
            try
            {
                menuList.Clear();

                // The virtual hooks below run from the base constructor, before any derived
                // constructor body, so overrides can rely only on state that already exists at
                // that point.
                openConnection();
                startSetting();

                SolveRix.ArbGlobal.addMes("PluginManager---------------" + getName());

                // The stored version defaults to 0 when the GUID key is absent, so a first start
                // runs createSQL whenever the application version code is above 0. Example: stored
                // 3, current 4 runs createSQL and stores 4, and the next start sees 4 < 4 as false
                // and skips it.
                int version = ArbDBSetting.getInt(getGUID(), 0);
                bool chk = version < ArbGlobal.frmMain.getVersionCode();

                if (chk)
                {
                    ArbGlobal.addMes("createSQL---------------" + getName());
                    createSQL();
                    // Saved only after createSQL returns; if createSQL throws, the catch below
                    // skips this store, createMenu and closeConnection, so the next start retries
                    // createSQL.
                    ArbDBSetting.setInt(getGUID(), ArbGlobal.frmMain.getVersionCode());
                }

                createMenu();
                closeConnection();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel682", ex);
            }
        }

        /// <summary>
        /// Returns the result of ArbDBGlobal.conSync when the startup sync setting is on,
        /// otherwise the module's own connection.
        /// </summary>
        public ArbConnection conSync()
        {
            bool chk = ArbDBSetting.isSyncStartup();
            ArbConnection con2;
            // Skips ArbDBGlobal.conSync entirely when the startup sync setting is off, returning
            // the same con reference the constructor used.
            if (chk)
            {
                con2 = ArbDBGlobal.conSync(con);
            }
            else
            {
                con2 = con;
            }
            return con2;
        }

        public virtual string getName()
        {
            return "";
        }

        public virtual string getGUID()
        {
            return "00000000-0000-0000-0000-000000000000";
        }

        public virtual void startSetting()
        {

        }

        public virtual void createSQL()
        {

        }

        public virtual void createMenu()
        {

        }

        public void openConnection()
        {
            try
            {
                bool chk = ArbDBGlobal.databaseMain.IsOpen;
                if (chk)
                {
                    // An existing connection is kept as is, so repeated calls create at most one
                    // ArbConnection per manager.
                    bool chkcon = (con == null);

                    if (chkcon)
                    {
                        con = new ArbConnection();
                        con.Database = ArbDBGlobal.databaseMain;
                        // When reached from the constructor, f_Timeout still holds 30 unless
                        // something set Timeout earlier.
                        con.Timeout = f_Timeout;
                        // Uses the subclass's getName override, so the connection carries the
                        // plugin's name.
                        con.KeyName = getName();
                        con.Open(ArbGlobal.frmMain);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel679", ex);
            }
        }

        public void closeConnection()
        {
            try
            {
                bool chk = ArbDBGlobal.databaseMain.IsOpen;

                if (chk)
                {
                    // Only closes; con keeps its reference, so a later openConnection sees it as
                    // non-null and does not build a new one.
                    bool chkcon = (con != null);

                    if (chkcon)
                    {
                        con.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel681", ex);
            }
        }

        public void DoMessageSystem(string title, string mes)
        {
            // Raising with no subscribers does nothing instead of throwing a
            // NullReferenceException.
            bool chk = null != OnMessageSystem;
            if (chk)
            {
                OnMessageSystem(this, title, mes);
            }
        }

        public void addMenu(ArbPluginMenu menu)
        {
            // Overwrites whatever type the caller set, so every entry added here is treated as a
            // button.
            menu.type = MenuType.Button;
            menuList.Add(menu);
        }

        public void addMenu(ArbPluginMenu menu, bool isVisible)
        {
            // Visibility is set first, and the shared overload then forces the button type and
            // appends.
            menu.isVisible = isVisible;
            addMenu(menu);
        }

        public void addMenuParent(ArbPluginMenu menu)
        {
            menu.type = MenuType.Button;
            // Only ParentTag changes and Tag stays as given: Tag "Sales" yields ParentTag
            // "Sales_parent".
            menu.ParentTag = menu.Tag + "_parent";
            menuList.Add(menu);
        }

        public void addSeparator(string parent)
        {
            // A fresh entry carrying only its type and the parent name, with no tag or caption.
            ArbPluginMenu a = new ArbPluginMenu();
            a.type = MenuType.Separator;
            a.Parent = parent;
            menuList.Add(a);
        }

        public void addProcedural(ArbPluginMenu menu)
        {
            menu.type = MenuType.Procedural;
            menuList.Add(menu);
        }

        public void addProceduralParent(ArbPluginMenu menu)
        {
            // Unlike addMenuParent, this rewrites Tag itself: "Sales" becomes "Sales_parent".
            menu.Tag = menu.Tag + "_parent";
            menu.type = MenuType.Procedural;
            menuList.Add(menu);
        }

        public void StartMenu()
        {
            // Must be called before a walk; otherwise NextMenu continues from wherever the last
            // walk stopped.
            indexMenu = -1;
        }

        public int Count()
        {
            return menuList.Count;
        }

        public ArbPluginMenu NextMenu()
        {
            // Increments before checking, so with two entries the calls return entry 0, entry 1,
            // then null. The index keeps growing past the end, so later calls also return null
            // until StartMenu resets it.
            indexMenu++;
            ArbPluginMenu menu;
            if (indexMenu < menuList.Count)
            {
                menu = (ArbPluginMenu)menuList[indexMenu];
            }
            else
            {
                menu = null;
            }
            return menu;
        }

        public event ArEventPlugin OnMainClick = null;

        public void DoCliskMain(MainClick mainClick)
        {
            try
            {
                // Exceptions thrown by handlers are logged here and not passed back to the caller.
                bool chk = null != OnMainClick;
                if (chk)
                {
                    OnMainClick(this, mainClick);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel845", ex);
            }
        }

        public void showForm(object sender, EventArgs e, MenuClick menuClick, ArbPluginForm form)
        {
            try
            {                
                // GuidValue comes straight from the click, while Name and Type are read from its
                // extra values.
                form.GuidValue = menuClick.GuidValue;
                form.NameValue = menuClick.getExtraStr("Name");
                form.TypeValue = menuClick.getExtraInt("Type");

                // The display overload has no catch of its own; its exceptions are logged by the
                // catch below under the same code as the copying steps.
                showForm(form, menuClick.parentForm, menuClick.isDialog);
            }
            catch (Exception ex) {
                ArbGlobal.addError("DorleVel835", ex);
            }
        }

        public void showFormReport(object sender, EventArgs e, MenuClick menuClick, ArbPluginFormReport form)
        {
            try
            {
                form.GuidValue = menuClick.GuidValue;
                form.NameValue = menuClick.getExtraStr("Name");
                form.TypeValue = menuClick.getExtraInt("Type");
                // A report form also receives the store and cost GUIDs from the click's extra
                // values.
                form.StoreGUID = menuClick.getExtraGUID("StoreGUID");
                form.CostGUID = menuClick.getExtraGUID("CostGUID");

                showForm(form, menuClick.parentForm, menuClick.isDialog);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel835", ex);
            }
        }

        public void showForm(object sender, EventArgs e, MenuClick menuClick, ArbPluginForm form, int typeValue)
        {
            try
            {
                form.GuidValue = menuClick.GuidValue;
                form.NameValue = menuClick.getExtraStr("Name");
                form.TypeValue = menuClick.getExtraInt("Type");
                // The explicit argument replaces the value just read from the "Type" extra, so the
                // menu's own type setting has no effect here.
                form.TypeValue = typeValue;

                showForm(form, menuClick.parentForm, menuClick.isDialog);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel835", ex);
            }
        }

        public void showFormListOptions(object sender, EventArgs e, MenuClick menuClick,int type)
        {
            try
            {
                // A new options form gets only TypeMain; no GUID, name or type from the click is
                // copied to it.
                ArbPluginFormListOptions form = new ArbPluginFormListOptions();
                form.TypeMain = type;
                showForm(form, menuClick.parentForm, menuClick.isDialog);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel835", ex);
            }
        }

        public void showForm(ArbPluginForm form, SolveRix.ArbFormGeneral parentForm, bool isDialog)
        {
            // Dialogs ignore the show-in-parent setting and MDI layout and always open modally
            // over parentForm.
            if (isDialog) {
                form.ShowDialogLang(parentForm);
            }
            else
            {
                // With the setting off or no parent, the form opens as an owned window of
                // parentForm, which may be null.
                bool chk = ArbSetting.isShowFormInParent && (null != parentForm);

                if (chk)
                {
                    // The parent's own MDI container takes priority. If it is not one, the main
                    // form is tried next, and only then does the form open as an owned window.
                    bool chkisMdi = ((Form)parentForm).IsMdiContainer;

                    if (chkisMdi)
                    {
                        ((Form)form).MdiParent = (Form)parentForm;
                        form.ShowLang();
                    }
                    else
                    {
                        bool chkisMdiMain = ((Form)ArbGlobal.frmMain).IsMdiContainer;

                        if (chkisMdiMain)
                        {
                            ((Form)form).MdiParent = (Form)ArbGlobal.frmMain;
                            form.ShowLang();
                        }
                        else
                        {
                            form.ShowLang(parentForm);
                        }
                    }
                }
                else
                {
                    form.ShowLang(parentForm);
                }
            }
        }

        /// <summary>
        /// Values passed to DoCliskMain and forwarded unchanged to OnMainClick handlers.
        /// </summary>
        public enum MainClick
        {
            None,
            OpenConnection,
            Login,
            Security
        }

    }
}
