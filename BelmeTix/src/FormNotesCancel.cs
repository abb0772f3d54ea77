/*
 * Edits a NotesCancel card whose color picker has no query binding, so a hidden text box bound to
 * the Color field carries the value between the picker and the record.
 */
namespace BelmeTix {
    using System;
    using System.Windows.Forms;
    using QuasaLin;
    using DorleVel;
    using SolveRix;

    public partial class FormNotesCancel : ArbPluginFormCard {
        public FormNotesCancel() {
            InitializeComponent();
        }

        /// <summary>
        ///     Выполняется при открытии формы
        /// </summary>
        protected override void loadForm() {
            base.loadForm();

            comboMaterials.execute(con);
            editGroups.execute(con);
            textColor.Execute();

            this.editName.IsAllowRepeat = true;
            this.editLatinName.IsAllowRepeat = true;

            this.openQry("card_notes_cancel");
        }

        private void qry_OnEventBeforeCheckFields(object sender, System.EventArgs e, QuasaLin.QryRow qryRow, ref bool uResult) {
            // Before field checks, the picker's integer color is written as text into the bound
            // hidden box, so the Color field receives it.
            int col = textColor.ColorInt;

            textColor2.setText(col.ToString());
        }

        private void qry_OnEventGetRow(object sender, System.EventArgs e, QuasaLin.QryRow qryRow) {
            // When a row is loaded, the stored text is parsed back into the picker's color.
            textColor.ColorInt = ArbConvert.StrToInt(textColor2.getText());
        }

        private void textColor_SelectedIndexChanged(object sender, EventArgs e) {

        }
    }
}
