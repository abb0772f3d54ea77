/*
 * Lets the user choose which menu entries appear as quick buttons and which keyboard shortcuts
 * they use, and saves these choices per user in the registry store. loadForm fills the grid from
 * the plugin's menu list and reads the two display options. OK writes every row back, and Default
 * deletes the same keys; both set DialogResult to OK so the caller can reload the shortcuts. Each
 * row holds the menu's DBRow in column 0, the quick-button flag in column 1 and the shortcut text
 * in column 2. Keys join the current user's guid with the menu's guid.
 */
using System;
using System.Windows.Forms;

using QuasaLin;
using DorleVel;
using SolveRix;

using Microsoft.Win32;

namespace TorveTix
{
    public partial class frmQuickButtons : ArbPluginForm
    {
        public frmQuickButtons()
        {
            InitializeComponent();
          
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // If any write throws, the catch logs it and DialogResult stays unset, so rows after
            // the failing one are not written.
            try
            {
                // Rows with no DBRow in column 0 are skipped. Each other row is keyed by user guid
                // plus menu guid, so every user keeps separate settings.
                for (int x = 0; x < gridShortcuts.RowCount; x++)
                {
                    if (gridShortcuts[0, x].Value != null)
                    {
                        ArbDBClass.DBRow tMenu = (ArbDBClass.DBRow)gridShortcuts[0, x].Value;

                        ArbReg.registryDB.WriteBool("quick_buttons_" + ArbDBUser.GuidValue + "_" + tMenu.GuidValue, (bool)gridShortcuts[1, x].Value);
                        ArbReg.registryDB.WriteStr("quick_shortcuts_" + ArbDBUser.GuidValue + "_" + tMenu.GuidValue, ArbConvert.Str(gridShortcuts[2, x].Value));
                    }
                }

                ArbReg.registryDB.WriteBool("quick_buttons_" + ArbDBUser.GuidValue + "_Small_Icons", checkSmallIcons.Checked);
                ArbReg.registryDB.WriteBool("quick_buttons_" + ArbDBUser.GuidValue + "_Show_Text", checkShowText.Checked);

                DialogResult = System.Windows.Forms.DialogResult.OK; //Necessary for recovering the shortcuts
            }
            catch (Exception x1) { ArbGlobal.addError("App859", x1); }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                // The grid is passed in so the plugin can add one row per menu entry. The two
                // display options read false when nothing was saved.
                ArbPluginGlobal.pluginApp.getListMenu(gridShortcuts);

                checkSmallIcons.Checked = ArbReg.registryDB.ReadBool("quick_buttons_" + ArbDBUser.GuidValue + "_Small_Icons", false);
                checkShowText.Checked = ArbReg.registryDB.ReadBool("quick_buttons_" + ArbDBUser.GuidValue + "_Show_Text", false);

                gridShortcuts.startRegistry("QuickButtons");
            }
            catch (Exception x1) { ArbGlobal.addError("App863", x1); }
        }

        private void editSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Selects the first row whose NameShow starts with the typed text, ignoring case.
                // For "ca", a row named "Cash" matches but "Pricing card" does not. An empty
                // search matches the first row, because IndexOf of an empty string is 0. Only when
                // no row matches does it fall back to the grid's own findText.
                for (int x = 0; x < gridShortcuts.RowCount; x++)
                {
                    if (gridShortcuts[0, x].Value != null)
                    {
                        ArbDBClass.DBRow row = (ArbDBClass.DBRow)gridShortcuts[0, x].Value;

                        if (row.NameShow.ToUpper().IndexOf(editSearch.getStr().ToUpper()) == 0)
                        {
                            gridShortcuts.Rows[x].Selected = true;
                            gridShortcuts.CurrentCell = gridShortcuts[0, x];
                            return;
                        }
                    }
                }

                gridShortcuts.findText(editSearch.getStr(), 0);
            }
            catch (Exception x1) { ArbGlobal.addError("App865", x1); }
        }

        /// <summary>
        /// Returns 2 for the type column and 1 for each other column.
        /// </summary>
        private double gridShortcuts_OnColSize(object sender, EventArgs e, int col)
        {
            if (col == 0) //Type
                return 2;
            else if (col == 1) //Quick buttons
                return 1;
            else
                return 1;
        }

        private void frmQuickButtons_Resize(object sender, EventArgs e)
        {
            gridShortcuts.resizeGrid(true);
        }

        private void frmQuickButtons_Shown(object sender, EventArgs e)
        {
            gridShortcuts.resizeGrid(true);
        }

        private void gridShortcuts_KeyDown(object sender, KeyEventArgs e)
        {
            // Columns 0 and 2 are the type and shortcut columns set up in the designer.
            gridShortcuts.setShortcuts(0, 2, e);
        }

        private void buttonDefault_Click(object sender, EventArgs e)
        {
            // Runs only after the user confirms. The keys removed are the same ones buttonOK_Click
            // writes, so later reads return their defaults, such as false for the two display
            // options.
            if (showQuestion("Do you want to reset the default shortcuts?"))
            {
                try
                {
                    for (int x = 0; x < gridShortcuts.RowCount; x++)
                    {
                        if (gridShortcuts[0, x].Value != null)
                        {
                            ArbDBClass.DBRow tMenu = (ArbDBClass.DBRow)gridShortcuts[0, x].Value;

                            ArbReg.registryDB.DeleteReg("quick_buttons_" + ArbDBUser.GuidValue + "_" + tMenu.GuidValue);
                            ArbReg.registryDB.DeleteReg("quick_shortcuts_" + ArbDBUser.GuidValue + "_" + tMenu.GuidValue);
                        }
                    }

                    ArbReg.registryDB.DeleteReg("quick_buttons_" + ArbDBUser.GuidValue + "_Small_Icons");
                    ArbReg.registryDB.DeleteReg("quick_buttons_" + ArbDBUser.GuidValue + "_Show_Text");

                    DialogResult = System.Windows.Forms.DialogResult.OK; //Necessary for recovering the shortcuts
                }
                catch (Exception x1) { ArbGlobal.addError("App763", x1); }
            }
        }
    }
}
