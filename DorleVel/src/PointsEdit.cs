/*
 * Search edit over the Points table. The constructor fixes the table and column names and takes
 * the name and Latin-name columns from ArbDBGlobal. execute(con) resets the card fields, attaches
 * the connection and offers new-card creation only to users who may view "card_points", then runs
 * the base execute. The two click overrides open the "card_points" dialog, by typed name for a new
 * card or by GUID for an existing one. Failures are logged under separate error codes.
 */
using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class PointsEdit : MiderexDBSearchEdit
    {
        //===============================================================================
        public PointsEdit() : base()
        {
            this.TableName = "Points";
            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = ArbDBGlobal.getFieldName();
            this.FieldGUID = "GUID";
            this.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            this.TitleLabel = "Tax";
            this.IsMenuGeneral = true;
        }
        //===============================================================================
        public void execute(ArbConnection con)
        {
            // Runs before Connection is assigned. PointsEdit and PrintersEdit pass true here,
            // while SalarySystemEdit and ShiftsEdit pass false.
            restartFieldCard(true);
            this.Connection = con;
            // Creating a new card is allowed only for users with view rights on "card_points".
            this.IsNewCard = ArbDBUser.isView("card_points");
            // Called last so that the base execute already sees the connection and the IsNewCard
            // value set above.
            execute();
        }
        //===============================================================================
        #region Events
        //===============================================================================
        protected override void clickNewCard(string name)
        {
            try
            {
                // The cast throws if the main form is not a ArbFormGeneral; the catch logs
                // that under this error code.
                ArbFormGeneral frm = (ArbFormGeneral)ArbGlobal.frmMain;
                ArbPluginGlobal.showDialogFormName("card_points", name, frm);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel770", err);
            }
        }
        //===============================================================================
        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbFormGeneral frm = (ArbFormGeneral)ArbGlobal.frmMain;
                // Opens the existing card identified by guid, in the same dialog family as
                // clickNewCard.
                ArbPluginGlobal.showDialogForm("card_points", guid, frm);
            }
            catch (Exception err)
            {
                // Uses its own code, so a log entry shows whether opening or creating the card
                // failed.
                ArbGlobal.addError("DorleVel775", err);
            }
        }
        #endregion
        //===============================================================================
    }
}
