/*
 * ArbPanel that reacts to a change of Items by building ten child ArbPanels, once. It then docks
 * the first four to the top with equal heights and hides the rest. The Items text itself isn't
 * read by the layout; only a change to it triggers reloadSetting.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace SolveRix
{
    public class ArbListPanel : ArbPanel
    {
        private string f_Items = "";
        private ArbPanel[] listPanel;


        ///  //// /////////////////////////////////////////////////////////////////////////////////////
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", "System.Drawing.Design.UITypeEditor")]
        [DefaultValue("")]
        public string Items
        {
            get { return f_Items; }
            set
            {
                if (f_Items != value)
                {
                    f_Items = value;

                    // Setting the same text again skips the relayout.
                    reloadSetting();
                }
            }
        }


        ///  //// /////////////////////////////////////////////////////////////////////////////////////
        public void reloadSetting()
        {
            try
            {
                if (listPanel == null)
                {
                    // On the first build this removes any controls already on the panel, so only
                    // the ten child panels remain.
                    this.Controls.Clear();

                    listPanel = new ArbPanel[10];
                    for (int i = 0; i < listPanel.Length; i++)
                    {
                        listPanel[i] = new ArbPanel();
                        this.Controls.Add(listPanel[i]);
                    }
                }


                int ln = 4;
                for (int i = 0; i < ln; i++)
                {
                    listPanel[i].Visible = true;
                    listPanel[i].Dock = DockStyle.Top;
                    // Calling SendToBack on each panel in turn sets the z-order that WinForms uses
                    // to stack top-docked panels.
                    listPanel[i].SendToBack();
                }
                // Every panel from index ln onward is hidden.
                for (int i = ln; i < listPanel.Length; i++)
                {
                    listPanel[i].Visible = false;
                }

                if (ln != 0)
                {
                    // Integer division: a Height of 403 gives 100 per panel, leaving 3 pixels
                    // unused. Heights are set only when this method runs, not on later resizes.
                    int height = this.Height / ln;
                    for (int i = 0; i < ln; i++)
                    {
                        listPanel[i].Height = height;
                    }
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2217", e);
            }
        }
    }
}
