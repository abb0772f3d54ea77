/*
 * Describes one plugin menu entry as a mutable set of public fields, with chained setters that
 * return the same instance so an entry can be built in one expression. DoClick runs the attached
 * handler, first recording the entry's Tag into ArbDBReg.lastClickButton when asked to. Any
 * exception from either step goes to ArbGlobal.addError instead of escaping to the caller.
 */
using QuasaLin;
using System;
using System.Drawing;
using System.Windows.Forms;
using static DorleVel.ArbPluginClass;

namespace DorleVel
{
    public class ArbPluginMenu
    {
        
        public string Text = "";
        public string Name = "";
        public string Parent = "";
        public string Tag = "";
        public string Shortcut = "";
        public ArEventPlugin Click = null;

        public delegate void ArEventPlugin(object sender, EventArgs e, MenuClick menuClick);
        public Keys ShortcutKeys = Keys.None;
        public string GUID = "";
        public int Type = 0;
        public bool IsQuickButton = false;
        public bool IsLastClisk = true;
        public string ParentTag = "";
        public MenuType type = MenuType.Button;
        public Image Image = null;
        public bool isTranslate = true;
        public bool isVisible = true;


        public ArbPluginMenu setName(string name) { Name = name; return this; }
        public ArbPluginMenu setTag(string tag) { Tag = tag; return this; }
        public ArbPluginMenu setText(string text) { Text = text; return this; }
        public ArbPluginMenu setParent(string parent) { Parent = parent; return this; }
        /// <summary>
        /// Uses += so repeated calls add handlers to the multicast delegate instead of replacing
        /// one, and every added handler runs on DoClick.
        /// </summary>
        public ArbPluginMenu setEvent(ArEventPlugin click) { Click += click; return this; }
        public ArbPluginMenu setImage(Image image) { Image = image; return this; }

        public bool isQuickButton()
        {
            // True only for a Button-typed entry that has at least one handler attached.
            return (type == MenuType.Button && Click != null);
        }

        /// <summary>
        /// A sender that is not a ArbPluginMenu fails the cast and is logged, not thrown. An empty
        /// Tag is never stored, and an unchanged tag is not rewritten.
        /// </summary>
        public void setLastClick(Object sender)
        {
            try
            {
                ArbPluginMenu menu = (ArbPluginMenu)sender;
                // An entry with IsLastClisk set to false never updates the stored last-clicked
                // tag.
                if(menu.IsLastClisk == true)
                {
                    string tag = menu.Tag.ToString();
                    if (tag != ""  &&  ArbDBReg.lastClickButton != tag)
                    {
                        ArbDBReg.lastClickButton = tag;
                    }
                }
            }
            catch (Exception ex)
            {
                SolveRix.ArbGlobal.addError("DorleVel848", ex);
            }
        }

        public void DoClick(ArbPluginClass.MenuClick menuClick, bool isLast)
        {
            try
            {
                if (Click != null)
                {
                    EventArgs e1 = new EventArgs();
                    // With isLast true, the tag is stored before the handler runs, so the handler
                    // already sees the updated lastClickButton. When no handler is attached,
                    // nothing is recorded.
                    if (isLast == true)
                    {
                        setLastClick(this);
                    }
                    Click(this, e1, menuClick);
                }
            }
            catch (Exception ex)
            {
                SolveRix.ArbGlobal.addError("DorleVel831", ex);
            }

        }

    }
}
