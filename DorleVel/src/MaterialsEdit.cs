/*
 * Sets up a search edit over the Materials table, using the number, code, localized name and GUID
 * fields, and routes its card and report actions to the material forms. execute(con, w) sets the
 * connection and the new-card right, replaces the filter with w and runs the search. For
 * restricted non-admin users it then appends a group filter.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;

namespace DorleVel
{
    /// <summary>
    /// Summary for MaterialsEdit
    /// </summary>
    public class MaterialsEdit : MiderexDBSearchEdit
    {
        public MaterialsEdit()
        {
            this.TableName = "Materials";

            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = ArbDBGlobal.getFieldName();

            this.FieldGUID = "GUID";
            this.FieldLatinName = ArbDBGlobal.getFieldNameLatin();

            this.TitleLabel = "Material";
            this.FunctionSearch = "funGetBarcodeGUID";
            this.Where = " IsView = 1 ";

            this.IsMenuMat = true;
        }

        public void execute(ArbConnection con)
        {
            execute(con, " IsView = 1 ");
        }

        public void execute(ArbConnection con, string w)
        {
            this.restartFieldCard(true);

            this.Connection = con;
            // The new-card action is offered only when the user may view the material card.
            this.IsNewCard = ArbDBUser.isView("card_materials");

            // Admins and unrestricted users with no assigned store get the quantity field as
            // Qty+QtyPos, under a localized Qty title.
            if (!ArbDBUser.IsShowAccountOnly || ArbDBUser.isAdmin)
            {
                if (ArbDBUser.StoreGUID.Equals(ArbGlobal.nullGUID))
                {
                    this.FieldQty = "Qty+QtyPos";
                    this.FieldTotalTitle = ArbGlobal.getLang("Qty");
                }
            }

            // Where is replaced on every call, so the group filter appended afterwards does not
            // pile up across repeated executes.
            this.Where = w;
            execute();
            setDefaultMaterials();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_materials", name, ArbGlobal.frmMain);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel826", err);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("card_materials", guid, ArbGlobal.frmMain);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel798", err);
            }
        }

        protected override void clickShowReport1(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("article_movement_report", guid, ArbGlobal.frmMain);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel803", err);
            }
        }

        /// <summary>
        /// Limits results to rows whose GroupGUID is among the GUIDs that dbo.funGetParentGroups
        /// returns for the user's group. An empty Where first falls back to visible materials, so
        /// the appended and has a left side.
        /// </summary>
        private void setDefaultMaterials()
        {
            if (ArbDBUser.IsShowAccountOnly && !ArbDBUser.isAdmin)
            {
                try
                {
                    if (Where.Trim().Equals(""))
                    {
                        this.Where = " (IsView = 1) ";
                    }

                    if (!ArbDBUser.GroupGUID.Equals(ArbGlobal.nullGUID))
                    {
                        this.Where += " and ";
                        this.Where = Where + " (GroupGUID in " +
                            "(select GUID from dbo.funGetParentGroups(" +
                            ArbDBConvert.quotedGuid(ArbDBUser.GroupGUID) + ")))";

                        this.setColorUsers();
                    }
                }
                catch (Exception err)
                {
                    ArbGlobal.addError("DorleVel804", err);
                }
            }
        }
    }
}
