using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Search field over the Prices table, opening the card_prices form.
    /// </summary>
    public class PricesEdit : MiderexDBSearchEdit
    {
        //===============================================================================
        public PricesEdit() : base()
        {
            this.TableName = "Prices";
            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = MiderexDBGlobal.getFieldName();
            this.FieldGUID = "GUID";
            this.FieldLatinName = MiderexDBGlobal.getFieldNameLatin();
            this.TitleLabel = "Price";
            this.FieldName = MiderexDBGlobal.getFieldName();
            this.IsMenuGeneral = true;
        }
        //===============================================================================
        public void execute(MiderexConnection con)
        {
            // Reads the name field again on each run so a language change made after construction
            // is taken into account.
            this.FieldName = MiderexDBGlobal.getFieldName();
            this.Connection = con;
            // The new-card option is checked against card_printers, while the dialog opens
            // card_prices.
            this.IsNewCard = MiderexDBUser.isView("card_printers");
            this.execute();
        }
        //===============================================================================
        #region Function
        //===============================================================================
        #region Events
        //===============================================================================
        protected override void clickNewCard(string name)
        {
            try
            {
                MiderexFormGeneral frm = (MiderexFormGeneral)MiderexGlobal.frmMain;
                DorleVelGlobal.showDialogFormName("card_prices", name, frm);
            }
            catch (Exception err)
            {
                MiderexGlobal.addError("DorleVel791", err);
            }
        }
        //===============================================================================
        protected override void clickShowCard(string guid)
        {
            try
            {
                MiderexFormGeneral frm = (MiderexFormGeneral)MiderexGlobal.frmMain;
                DorleVelGlobal.showDialogForm("card_prices", guid, frm);
            }
            catch (Exception err)
            {
                MiderexGlobal.addError("DorleVel867", err);
            }
        }
        #endregion
        //===============================================================================
        #endregion
    }
}
