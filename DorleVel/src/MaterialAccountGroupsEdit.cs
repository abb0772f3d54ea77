/*
 * Search field over MaterialAccountGroups that shows only rows with IsView = 1, on top of any
 * filter set beforehand. execute resets the card, binds the connection, combines the filters and
 * loads the data. The new-card and show-card actions open the material_account_groups form as a
 * dialog, by name and by GUID respectively, and log any failure.
 */
using System;

using QuasaLin;
using SolveRix;
namespace DorleVel
{
    public class MaterialAccountGroupsEdit : MiderexDBSearchEdit
    {
        public MaterialAccountGroupsEdit()
        {
            TableName = "MaterialAccountGroups";
            FieldNumber = "Number";
            FieldCode = "Code";
			FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
			FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Account Group";
            IsMenuGeneral = true;
        }

        public void execute(QuasaLin.ArbConnection con)
        {
            restartFieldCard(false);
            
            Connection = con;
            // New groups can be created only with view rights on material_account_groups.
            IsNewCard = QuasaLin.ArbDBUser.isView("material_account_groups");

            // Keeps a filter the caller set: Where "Code > 10" becomes "Code > 10 and (IsView = 1)
            // ", and an empty one becomes just the IsView clause.
            if (Where.Equals(""))
            {
                Where = " (IsView = 1) ";
            }
            else
            {
                Where += " and (IsView = 1) ";
            }

            execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                // Passes the typed name rather than a GUID, through the name-based dialog call.
                ArbPluginGlobal.showDialogFormName("material_account_groups", name, (SolveRix.ArbFormGeneral)SolveRix.ArbGlobal.frmMain);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("ArbPlugin821", err);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("material_account_groups", guid, (SolveRix.ArbFormGeneral)SolveRix.ArbGlobal.frmMain);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("ArbPlugin800", err);
            }
        }
    }
}
