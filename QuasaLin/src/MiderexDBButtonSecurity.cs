/*
 * A WinForms button that shows and edits a confidentiality level (None, Low, Medium or High) for a
 * record bound through a MiderexDBQry. Setting TypeSecurity swaps the button image and, while no
 * context menu is attached, builds a three-item Low/Medium/High menu. Picking a menu item goes
 * back through the same property and then flags the query as changed. The menu is attached only
 * when the user passes the "confidentiality" view check. Once attached, a left press opens it at
 * the cursor, in addition to the usual right-click.
 */
using System;
using static QuasaLin.ArbDBClass;
using SolveRix;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;

namespace QuasaLin
{
    public class ArbDBButtonSecurity : MiderexDBButton
    {
        /// <summary>
        /// Starts at None, which has no image of its own, so the button keeps whatever Image it
        /// already had until a real level is chosen.
        /// </summary>
        private TypeSecurity typeSecurity = TypeSecurity.None;
        private MiderexDBQry f_Qry = null;

        #region --- DefaultValue ---

        [DefaultValue(TypeSecurity.None)]
        public TypeSecurity TypeSecurity
        {
            get
            {
                return typeSecurity;
            }
            set
            {
                typeSecurity = value;
                // The image is refreshed before the menu is built. CreateMenu does nothing once a
                // context menu is attached, so repeated sets only change the image.
                reloadImage();
                CreateMenu();
            }
        }

        [DefaultValue(null)]
        public MiderexDBQry Qry
        {
            get { return f_Qry; }
            set { f_Qry = value; }
        }

        private Control f_SecurityControl = null;
        [DefaultValue(null)]
        public Control SecurityControl
        {
            get { return f_SecurityControl; }
            set { f_SecurityControl = value; }
        }

        #endregion

        /// <summary>
        /// Maps the level to its resource image. For None no branch matches, so the current Image
        /// is left as it is. Errors are logged under a fixed code instead of being thrown, because
        /// this runs inside a property setter.
        /// </summary>
        private void reloadImage()
        {
            try
            {
                if (typeSecurity == TypeSecurity.High)
                {
                    this.Image = ArbResources.getConfidentialityHigh();
                }
                else if (typeSecurity == TypeSecurity.Medium)
                {
                    this.Image = ArbResources.getConfidentialityMedium();
                }
                else if (typeSecurity == TypeSecurity.Low)
                {
                    this.Image = ArbResources.getConfidentialityLow();
                }
                this.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1693", ex);
            }
        }
        #region --- ContextMenuStrip Confidentiality ---
        ContextMenuStrip menuGridBill;
        ToolStripMenuItem menuLow;
        ToolStripMenuItem menuMedium;
        ToolStripMenuItem menuHigh;
        private void CreateMenu()
        {
            // This guard keeps the menu and the MouseDown handler from being added again once a
            // menu is attached. If the permission check below fails, ContextMenuStrip stays null,
            // so the items are built again on the next TypeSecurity set.
            if (this.ContextMenuStrip == null)
            {
                try
                {
                    //Create
                    menuGridBill = new ContextMenuStrip();
                    menuLow = new ToolStripMenuItem();
                    menuLow.Text = ArbGlobal.getLang("Low");
                    menuLow.Click += menuLow_Click;
                    menuLow.Image = ArbResources.getConfidentialityLow();
                    menuGridBill.Items.Add(menuLow);

                    menuMedium = new ToolStripMenuItem();
                    menuMedium.Text = ArbGlobal.getLang("Medium");
                    menuMedium.Click += menuMedium_Click;
                    menuMedium.Image = ArbResources.getConfidentialityMedium();
                    menuGridBill.Items.Add(menuMedium);

                    menuHigh = new ToolStripMenuItem();
                    menuHigh.Text = ArbGlobal.getLang("High");
                    menuHigh.Click += menuHigh_Click;
                    menuHigh.Image = ArbResources.getConfidentialityHigh();
                    menuGridBill.Items.Add(menuHigh);

                    // Without this permission the menu items exist but are never attached, so
                    // neither mouse button opens them.
                    if (ArbDBUser.isView("confidentiality"))
                    {
                        this.ContextMenuStrip = menuGridBill;
                    }

                    this.MouseDown += buttonMore_MouseDown;
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("QuasaLin1710", ex);
                }
            }
        }

        private void menuLow_Click(object sender, EventArgs e)
        {
            setTypeSecurity(TypeSecurity.Low);
        }

        private void menuMedium_Click(object sender, EventArgs e)
        {
            setTypeSecurity(TypeSecurity.Medium);
        }

        private void menuHigh_Click(object sender, EventArgs e)
        {
            setTypeSecurity(TypeSecurity.High);
        }

        private void buttonMore_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Only the left button is handled here, since WinForms already opens an attached
                // ContextMenuStrip on right-click.
                if (e.Button == MouseButtons.Left)
                {
                    if (this.ContextMenuStrip != null)
                    {
                        this.ContextMenuStrip.Show(this, e.Location);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1705", ex);
            }
        }

        /// <summary>
        /// Going through the TypeSecurity property, not the field, makes the image update. With no
        /// Qry bound, the level changes but nothing is flagged for saving.
        /// </summary>
        private void setTypeSecurity(TypeSecurity t)
        {
            TypeSecurity = t;
            if (Qry != null)
            {
                Qry.setChangeTrue();
            }
        }

        #endregion
    }
}
