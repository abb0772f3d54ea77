/*
 * Search field over the ManufactForms table that shows code and localized name columns and only
 * rows with IsView = 1. execute resets the card, binds the connection, replaces any earlier filter
 * and loads the data. Both card actions open the manufacture_form form: a new card with the typed
 * name, an existing one by its GUID as a dialog.
 */
using System;

using QuasaLin;
using SolveRix;
namespace DorleVel
{
    public class ManufacturingEdit : MiderexDBSearchEdit
    {
        public ManufacturingEdit()
        {
            TableName = "ManufactForms";
            FieldNumber = "Number";
            FieldCode = "Code";
			FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
			FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Manufacturing form";
            IsMenuGeneral = true;
        }

        public void execute(QuasaLin.ArbConnection con)
        {
            restartFieldCard(false);
            
            Connection = con;
            // New cards can be created only with view rights on manufacture_form.
            IsNewCard = QuasaLin.ArbDBUser.isView("manufacture_form");

            // Assigns rather than appends, so any filter set before execute is discarded.
            Where = " (IsView = 1) ";

            IsShowCode = true;

            execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                // Opened without waiting for the form to close, unlike clickShowCard.
                ArbPluginGlobal.showForm("manufacture_form", name, (SolveRix.ArbFormGeneral)SolveRix.ArbGlobal.frmMain);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("ArbPlugin002", err);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("manufacture_form", guid, (SolveRix.ArbFormGeneral)SolveRix.ArbGlobal.frmMain);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("ArbPlugin774", err);
            }
        }
    }
}
