/*
 * Sets up the card that edits rows of the AssemblePatterns table, on top of the general pattern
 * card. startSetting fills the Type list with two choices: 1 for Collect and 2 for Disassembly.
 * Before qry checks fields, a handler rejects any non-delete save while either default store
 * picker holds the GUID tested below.
 */
using System;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;

namespace EvdeLio
{
    public partial class frmCardPatternsAssemble : EvdeLio.frmCardPatternsGeneral
    {
        public frmCardPatternsAssemble()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
        }

        protected override void startSetting()
        {
            FullType();
        }

        private void FullType()
        {
            try
            {
                ArbDBClass.DBRow dr = new ArbDBClass.DBRow();
                dr.NameValue = base.getLang("Collect");
                dr.NameShow = dr.NameValue;
                // The Number is the value bound to the Type field, and 1 matches the designer
                // default.
                dr.Number = 1;
                editType.Items.Add(dr);

                dr = new ArbDBClass.DBRow();
                dr.NameValue = base.getLang("Disassembly");
                dr.NameShow = dr.NameValue;
                dr.Number = 2;
                editType.Items.Add(dr);

                editType.DefaultValue = 1;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("EvdeLio706", e);
            }
        }

        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Deletes skip the store check, so a record can be removed whatever its stores hold.
            if (qryRow.EventQty != EventQty.Delete)
            {
                if (editDefStoreIn.GuidValue == "00000000-0000-0000-0000-000000000000" ||
                    editDefStoreOut.GuidValue == "00000000-0000-0000-0000-000000000000") 
                {
                    base.showMes("Please make sure the store");
                    // uResult is passed by reference, so clearing it reports the failed check back
                    // to qry.
                    uResult = false;
                }
            }
        }
    }
}
