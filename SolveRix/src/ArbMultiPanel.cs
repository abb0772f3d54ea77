/*
 * Builds a panel that holds only page panels and shows one page at a time. Setting SelectedPage
 * makes that page visible and hides every other child. Both classes replace their child
 * collections through CreateControlsInstance. The panel's collection accepts only pages, and a
 * page's collection rejects pages, so pages cannot nest. Pages always dock to fill the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SolveRix
{
    public class ArbMultiPanel : ArbPanel
    {
        private ArbMultiPanelPage _selectedPage;

        public ArbMultiPanelPage SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                // A null value is stored but leaves the children's visibility as it was.
                _selectedPage = value;
                if (_selectedPage != null)
                {
                    foreach (Control control in Controls)
                    {
                        if (control == _selectedPage)
                            control.Visible = true;
                        else
                            control.Visible = false;
                    }
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // After base painting, the whole client area is filled with BackColor.
            base.OnPaint(e);

            Graphics g = e.Graphics;

            using (SolidBrush brush = new SolidBrush(BackColor))
            {
                g.FillRectangle(brush, ClientRectangle);
            }
        }

        protected override ControlCollection CreateControlsInstance()
        {
            // Swaps in the typed collection, so that Controls.Add on this panel accepts only
            // pages.
            return new ArbMultiPanelPagesCollection(this);
        }
    }

    public class ArbMultiPanelPage : ArbPanel
    {
        public override DockStyle Dock
        {
            get { return base.Dock; }

            set {
                // The assigned value is ignored, so a page always fills its parent.
                base.Dock = DockStyle.Fill;
            }
        }

        public override string Text
        {

            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        public ArbMultiPanelPage()
        {
            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Gives each page a collection that refuses nested pages.
        /// </summary>
        protected override System.Windows.Forms.Control.ControlCollection CreateControlsInstance()
        {
            return new ControlCollection(this);
        }

        public class ControlCollection : System.Windows.Forms.Control.ControlCollection
        {
            public ControlCollection(System.Windows.Forms.Control owner)
                : base(owner)
            {
                // The base constructor has already run, so these checks can only reject the owner
                // afterwards.
                if (owner == null)
                {
                    throw new ArgumentNullException("owner",
                        "Tried to create a ArbMultiPanelPage.ControlCollection with a null owner.");
                }

                ArbMultiPanelPage tabControl =
                    (owner as ArbMultiPanelPage);

                if (tabControl == null)
                {
                    throw new ArgumentException(
                        "Tried to create a ArbMultiPanelPage.ControlCollection with a non-ArbMultiPanelPage owner.",
                        "owner");
                }
            }

            public override void Add(System.Windows.Forms.Control value)
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value",
                        "Tried to add a null value to the ArbMultiPanelPage.ControlCollection.");
                }

                ArbMultiPanelPage page = (value as ArbMultiPanelPage);

                // Any other control is allowed, but a page inside a page is rejected.
                if (page != null)
                {
                    throw new ArgumentException(
                        "Tried to add a ArbMultiPanelPage control to the ArbMultiPanelPage.ControlCollection.",
                        "value");
                }

                base.Add(value);
            }

        }

    }

    public class ArbMultiPanelPagesCollection : System.Windows.Forms.Control.ControlCollection
    {
        private ArbMultiPanel _owner;

        public ArbMultiPanelPagesCollection(Control owner)
            : base(owner)
        {
            // Like the page collection, this accepts only an ArbMultiPanel as owner and keeps it
            // typed in _owner.
            if (owner == null)
            {
                throw new ArgumentNullException("owner",
                    "Tried to create a ArbMultiPanelPagesCollection with a null owner.");
            }

            _owner = (owner as ArbMultiPanel);

            if (_owner == null)
            {
                throw new ArgumentException(
                    "Tried to create a ArbMultiPanelPagesCollection with a non-ArMultiPanel owner.",
                    "owner");
            }
        }

        public override void Add(Control value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value",
                    "Tried to add a null value to the ArbMultiPanelPagesCollection.");
            }

            ArbMultiPanelPage page = (value as ArbMultiPanelPage);

            if (page == null)
            {
                throw new ArgumentException(
                    "Tried to add a non-ArbMultiPanelPage control to the ArbMultiPanelPagesCollection",
                    "value");
            }
            // The page is sent to the back before base.Add appends it to the collection.
            page.SendToBack();
            base.Add(page);
        }

        public override void AddRange(Control[] controls)
        {
            // The foreach casts each element to a page. A non-page element throws
            // InvalidCastException here, before Add's own check runs, while a null element reaches
            // Add and throws ArgumentNullException.
            foreach (ArbMultiPanelPage page in controls)
            {
                Add(page);
            }
        }

        public override void Remove(Control value)
        {
            // Removing a page does not change SelectedPage.
            base.Remove(value);
        }

        /// <summary>
        /// Returns the child index of the page whose name is key, or -1 when no page has it. The
        /// key indexer calls IndexOfKey, so the lookup is left to the base collection.
        /// </summary>
        public override int IndexOfKey(string key)
        {
            return base.IndexOfKey(key);
        }

    }
}
