using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Grid of the plug-ins' bills and bonds. Its notes column picks a text from the ListOptions
    /// templates of the grid's type; a bill items grid uses the bill items notes.
    /// </summary>
    public class ArbPluginGrid : ArbDBGrid
    {
        public virtual int getTypeListOptions()
        {
            return ArbPluginConst.listOptionsNotesBillItems;
        }

        public virtual string getGuidListOptions()
        {
            return ArbPluginConst.notesBillItemsOptionsID;
        }

        /// <summary>
        /// Shows the templates of the grid's type, filtered by the typed text, and writes the chosen
        /// name into the cell. False when the dialog is cancelled or nothing is chosen.
        /// </summary>
        public bool clickMenuCustomize(ArbConnection con, string title, string search, int col, int row)
        {
            try
            {
                ArbFormSearchList frmSearch = new ArbFormSearchList();
                frmSearch.IsShowCode = false;
                frmSearch.setLang();
                frmSearch.FieldGUID = "GUID";
                frmSearch.FieldNumber = "Number";
                frmSearch.FieldCode = "";
                frmSearch.FieldName = "Name";
                frmSearch.TableName = "ListOptions";
                frmSearch.OrderBy = "Name";
                frmSearch.Text = title;
                frmSearch.OnEventCardNew += new ArbDBClass.EventField(newTemplate_Click);
                frmSearch.Where = "Type = " + getTypeListOptions().ToString();
                frmSearch.con = con;
                frmSearch.IsSync = true;
                frmSearch.editSearch.Text = search;
                frmSearch.reloadGrid("ListOptions_search_grid_" + getTypeListOptions().ToString());
                if (frmSearch.ShowDialog(FindForm()) == DialogResult.OK && frmSearch.getCountSelect() > 0)
                {
                    this[col, row].Value = frmSearch.getSelectName(0);
                    return true;
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("ArbPlugin767", err);
            }
            return false;
        }

        private void newTemplate_Click(object sender, EventArgs e, string uFiled)
        {
            ArbPluginGlobal.showDialogForm(getGuidListOptions(), ArbGlobal.nullGUID, (ArbFormGeneral)ArbGlobal.frmMain);
        }
    }
}
