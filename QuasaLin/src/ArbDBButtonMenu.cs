/*
 * Adds a right-click menu of up to five entries to the database button. The entry texts come from
 * MenuTitle1 to MenuTitle5, each passed through ArbGlobal.getLang. CreateMenu builds the menu, and
 * every entry's click goes through menuMenu_Click, which raises ClickMenu with that entry's slot
 * number. The constructor calls CreateMenu while all titles are still empty, so that call builds
 * nothing. The menu appears only when CreateMenu is called again after titles are set.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlTypes;
using SolveRix;
using QuasaLin;

namespace QuasaLin
{
    public class ArbDBButtonMenu : MiderexDBButton
    {
        ContextMenuStrip menuGridBill;
        /// <summary>
        /// Subscribers receive this button, an empty EventArgs and the slot number 1 to 5 of the
        /// clicked entry.
        /// </summary>
        public event ArbDBClass.EventMenu ClickMenu;
        private String f_MenuTitle1 = "";
        private String f_MenuTitle2 = "";
        private String f_MenuTitle3 = "";
        private String f_MenuTitle4 = "";
        private String f_MenuTitle5 = "";

        [System.ComponentModel.DefaultValue("")]
        public String MenuTitle1
        {
            get { return f_MenuTitle1; }
            set { f_MenuTitle1 = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String MenuTitle2
        {
            get { return f_MenuTitle2; }
            set { f_MenuTitle2 = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String MenuTitle3
        {
            get { return f_MenuTitle3; }
            set { f_MenuTitle3 = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String MenuTitle4
        {
            get { return f_MenuTitle4; }
            set { f_MenuTitle4 = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String MenuTitle5
        {
            get { return f_MenuTitle5; }
            set { f_MenuTitle5 = value; }
        }

        public ArbDBButtonMenu()
        {
            InitializeComponent();

            CreateMenu();
        }

        void InitializeComponent()
        {
        }
        public void CreateMenu()
        {
            // If every title is empty, no menu is built and any existing ContextMenuStrip is kept.
            if (!f_MenuTitle1.Equals("") || !f_MenuTitle2.Equals("") || !f_MenuTitle3.Equals("") || !f_MenuTitle4.Equals("") || !f_MenuTitle5.Equals(""))
            {
                // Once any ContextMenuStrip is assigned, later calls change nothing, so titles
                // changed after the first build are not shown.
                if (this.ContextMenuStrip == null)
                {
                    menuGridBill = new ContextMenuStrip();
                    
                    if (!f_MenuTitle1.Equals(""))
                    {
                        ToolStripMenuItem c = new ToolStripMenuItem();
                        c.Text = ArbGlobal.getLang(f_MenuTitle1);
                        c.Click += new System.EventHandler(menuMenu_Click);
                        // Tag holds the title's slot number, not the item's position. With only
                        // MenuTitle2 and MenuTitle5 set, the menu has two items tagged 2 and 5.
                        c.Tag = 1;
                        menuGridBill.Items.Add(c);    
                    }
                    
                    if (!f_MenuTitle2.Equals(""))
                    {
                        ToolStripMenuItem c = new ToolStripMenuItem();
                        c.Text = ArbGlobal.getLang(f_MenuTitle2);
                        c.Click += new System.EventHandler(menuMenu_Click);
                        c.Tag = 2;
                        menuGridBill.Items.Add(c);    
                    }

                    if (!f_MenuTitle3.Equals(""))
                    {
                        ToolStripMenuItem c = new ToolStripMenuItem();
                        c.Text = ArbGlobal.getLang(f_MenuTitle3);
                        c.Tag = 3;
                        c.Click += new System.EventHandler(menuMenu_Click);
                        menuGridBill.Items.Add(c);
                    }

                    if (!f_MenuTitle4.Equals(""))
                    {
                        ToolStripMenuItem c = new ToolStripMenuItem();
                        c.Text = ArbGlobal.getLang(f_MenuTitle4);
                        c.Tag = 4;
                        c.Click += new System.EventHandler(menuMenu_Click);
                        menuGridBill.Items.Add(c);
                    }

                    if (!f_MenuTitle5.Equals(""))
                    {
                        ToolStripMenuItem c = new ToolStripMenuItem();
                        c.Text = ArbGlobal.getLang(f_MenuTitle5);
                        c.Tag = 5;
                        c.Click += new System.EventHandler(menuMenu_Click);
                        menuGridBill.Items.Add(c);
                    }

                    // The menu is assigned only after all items are added, which marks the button
                    // as built for later calls.
                    this.ContextMenuStrip = menuGridBill;
                }
            }
        }

        private void menuMenu_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // With no subscribers, a click does nothing.
                if (ClickMenu != null)
                {
                    // The boxed Tag is turned back into its slot number by converting it to a
                    // string and then to an int.
                    int tag = ArbConvert.StrToInt(((ToolStripMenuItem)sender).Tag.ToString());
                    ClickMenu(this, new System.EventArgs(), tag);
                }
            }
            catch (Exception ex)
            {
                // Any exception raised here or by a subscriber is logged under this key and not
                // rethrown, so a failing handler does not escape the menu click.
                ArbGlobal.addError("QuasaLin1233", ex, "");
            }
        }

    }
}
