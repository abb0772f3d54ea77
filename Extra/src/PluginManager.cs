/*
 * Supplies the host with this plugin's identity, description and logo, and builds its menu. The
 * menu has a top-level "Extra" entry and three child entries. The top entry's Tag and each child's
 * Parent both hold parentID. Each child's click handler opens a new form: the language editor is
 * shown directly, owned by the clicked menu's parent form. The other two forms go through the
 * inherited showForm. createSQL is left empty.
 */
using System;
using System.Windows.Forms;

using QuasaLin;
using DorleVel;
using SolveRix;

namespace Extra
{
    public class PluginManager : ArbPluginManager
    {
        /// <summary>
        /// Joins the child menus to the top-level entry; changing it in only one place would leave
        /// the children without a matching parent.
        /// </summary>
        private const String parentID = "extra_main";

        public override string getGUID()
        {
            // Fixed identifier string, returned unchanged on every call.
            return "C273344D-CE14-4C5F-BF3E-2816B6DA3ED2";
        }
        public override string getName()
        {
            return "Extra";
        }
        public override void startSetting()
        {
            this.Company = "Extra";
            this.Description = "Additional Software";
            this.WebUrl = "";
            // The logo image comes from the project's embedded resources.
            this.Logo = Extra.Properties.Resources.arb_db_calc;
        }

        public override void createSQL() { }
        public override void createMenu()
        {
            ArbPluginMenu arbPluginMenu1 = new DorleVel.ArbPluginMenu();
            arbPluginMenu1.Name = "menuExtra";
            // The top entry sets no Parent; its Tag carries parentID, the value the three children
            // below use as their Parent.
            arbPluginMenu1.Tag = parentID;
            arbPluginMenu1.Text = "Extra";
            addMenu(arbPluginMenu1);

            //1
            ArbPluginMenu arbPluginMenu20 = new DorleVel.ArbPluginMenu();
            arbPluginMenu20.Name = "menuLanguageExtra";
            arbPluginMenu20.Parent = parentID;
            arbPluginMenu20.Tag = "language_extra_id";
            arbPluginMenu20.Text = "Edit language files";
            arbPluginMenu20.Click += new DorleVel.ArbPluginMenu.ArEventPlugin(menuLanguageExtra_Click);
            // Only this entry sets IsLastClisk, and sets it to false; the other two children leave
            // it at its default.
            arbPluginMenu20.IsLastClisk = false;
            addMenu(arbPluginMenu20);

            //2
            ArbPluginMenu arbPluginMenu2 = new DorleVel.ArbPluginMenu();
            arbPluginMenu2.Name = "menuHardwareInformation";
            arbPluginMenu2.Parent = parentID;
            arbPluginMenu2.Tag = "menuHardwareInformation";
            arbPluginMenu2.Text = "Hardware Information";
            arbPluginMenu2.Click += new DorleVel.ArbPluginMenu.ArEventPlugin(menuHardwareInformation_Click);
            addMenu(arbPluginMenu2);

            //3
            ArbPluginMenu arbPluginMenu3 = new DorleVel.ArbPluginMenu();
            arbPluginMenu3.Name = "menuQRGenerator";
            arbPluginMenu3.Parent = parentID;
            arbPluginMenu3.Tag = "menuQRGenerator";
            arbPluginMenu3.Text = "QR Code Generator";
            arbPluginMenu3.Click += new DorleVel.ArbPluginMenu.ArEventPlugin(menuQRGenerator_Click);
            addMenu(arbPluginMenu3);
        }

        private void menuLanguageExtra_Click(object sender, EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            // Unlike the other handlers, this one skips showForm. Each click creates another
            // frmLanguage window, owned by menuClick.parentForm.
            frmLanguage frm = new frmLanguage();
            frm.Show(menuClick.parentForm);
        }

        private void menuHardwareInformation_Click(object sender, EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            // Hands a fresh form, together with the click arguments, to the inherited showForm.
            showForm(sender, e, menuClick, new frmHardwareInformation());
        }

        private void menuQRGenerator_Click(object sender, EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmQRGenerator());
        }
    }
}
