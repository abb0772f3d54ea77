/*
 * Configures a search field over PosPatterns, mapping its Number, Code and GUID columns and its
 * language-dependent name columns at construction. execute(con) resets the card fields, attaches
 * the connection, ties the new-card option to the pos_patterns view right, hides the code column
 * and then runs the base search before setDefaultPos.
 */
using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Search field over PosPatterns; the code column is hidden.
    /// </summary>
    public class PosPatternsEdit : MiderexDBSearchEdit
    {
        //===============================================================================
        public PosPatternsEdit() : base()
        {
            this.TableName = "PosPatterns";
            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = ArbDBGlobal.getFieldName();
            this.FieldGUID = "GUID";
            this.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            this.TitleLabel = "Pos";
        }
        //===============================================================================
        public void execute(ArbConnection con)
        {
            // Card fields are reset with true, as in PosBondsPatternsEdit, before any other
            // setting.
            restartFieldCard(true);
            this.Connection = con;
            // The new-card option depends on the user's right to view pos_patterns.
            this.IsNewCard = ArbDBUser.isView("pos_patterns");
            // IsShowCode is set before this.execute() so the hidden code column applies to the run
            // that follows.
            this.IsShowCode = false;
            this.execute();
            // Runs after execute() so it sees the loaded list.
            setDefaultPos();
        }
        //===============================================================================
        private void setDefaultPos()
        {
            if (ArbDBUser.isAdmin)
            {
            }
        }
        //===============================================================================
        #region Function
        //===============================================================================
        protected override void clickNewCard(string name)
        {
            try
            {
            }
            catch (Exception err)
            {
                // Errors on the new-card path are logged under DorleVel792 rather than rethrown,
                // leaving the field usable.
                ArbGlobal.addError("DorleVel792", err);
            }
        }
        //===============================================================================
        #endregion
    }
}
