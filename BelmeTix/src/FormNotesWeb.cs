/*
 * Edits a NotesWeb card whose color box is bound straight to the Color field; after the base form
 * loads, the box is prepared and the card query opens.
 */
namespace BelmeTix {
    using System.Windows.Forms;
    using QuasaLin;
    using DorleVel;
    using SolveRix;

    public partial class FormNotesWeb : ArbPluginFormCard {
        public FormNotesWeb() {
            InitializeComponent();
        }

        /// <summary>
        ///     Выполняется при открытии формы
        /// </summary>
        protected override void loadForm() {
            base.loadForm();

            editColor.Execute();

            this.openQry("card_notes_web");

            this.editName.IsAllowRepeat = true;
            this.editLatinName.IsAllowRepeat = true;
        }
    }
}
