/*
 * Showroom card form: loadForm prepares the colour picker and parent-showroom list, then opens the
 * query. Deletes are cancelled when isCheckDelete rejects the row for Tables. The colour
 * round-trips through the hidden textColor2 box bound to the Color field: before fields are
 * checked the picker's integer is written there, and on row load it is parsed back.
 */
using System;

namespace BelmeTix
{
    using QuasaLin;
    using DorleVel;
    using SolveRix;

    public partial class FormCardShowrooms : ArbPluginFormCard
    {
        public FormCardShowrooms()
        {
            InitializeComponent();
        }

        #region   InitialForm

        protected override void loadForm()
        {
            base.loadForm();
            textColor.Execute();
            editShowrooms.execute(con);
            // The web-visibility checkbox appears only when shopping is active.
            checkIsWeb.Visible = ArbGlobal.frmMain.isActiveShopping();
            openQry("card_showrooms");
        }

        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                // Cancels the delete when isCheckDelete fails for Tables rows whose ShowroomGUID
                // matches this row's GUID.
                if (!qry.isCheckDelete("Tables", "ShowroomGUID", qryRow.GUID))
                    uResult = false;
            }
            else
            {
                int color = textColor.ColorInt;
                textColor2.setText(color.ToString());
            }
        }

        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            textColor.ColorInt = ArbConvert.StrToInt(textColor2.getText());
        }

        private void butChart_Click(object sender, EventArgs e)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("table_chart_p", "00000000-0000-0000-0000-000000000000", this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix738", ex);
            }
        }

        private void editShowrooms_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            // Skipped while IsRunGetRow is set, so only other selections change the parent code.
            if (!qry.IsRunGetRow)
                changedParentCode(rowDB.GuidValue);
        }

        #endregion
    }
}
