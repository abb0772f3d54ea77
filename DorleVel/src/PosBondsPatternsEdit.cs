/*
 * Configures a search field for the PosBondsPatterns table. The constructor maps the Number, Code
 * and GUID columns, the language-dependent name columns and the label. execute(con) resets the
 * card fields, attaches the connection, turns off the new-card option and then runs the base
 * search. execute(con) must follow construction so the connection is set before the base execute()
 * runs.
 */
using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Search field over PosBondsPatterns; new cards are never offered from here.
    /// </summary>
    public class PosBondsPatternsEdit : MiderexDBSearchEdit
    {
        //===============================================================================
        public PosBondsPatternsEdit() : base()
        {
            this.TableName = "PosBondsPatterns";
            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            // Name and Latin name columns are read from ArbDBGlobal once, at construction, so they
            // follow the language active then; execute(con) does not read them again.
            this.FieldName = ArbDBGlobal.getFieldName();
            this.FieldGUID = "GUID";
            this.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            this.TitleLabel = "Bond";
        }
        //===============================================================================
        public void execute(ArbConnection con)
        {
            restartFieldCard(true);
            this.Connection = con;
            // Always false, so clickNewCard is not reached through the new-card option.
            this.IsNewCard = false;
            // The base execute() runs last, after Connection and IsNewCard have been set.
            execute();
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
                ArbGlobal.addError("DorleVel794", err);
            }
        }
        //===============================================================================
        private void setDefaultPos()
        {
            // Only administrators enter this branch; it currently does nothing.
            if (ArbDBUser.isAdmin)
            {
            }
        }
        //===============================================================================
        #endregion
    }
}
