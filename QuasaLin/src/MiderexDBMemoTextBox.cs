/********
 * 
 * MiderexDBMemoTextBox Control Class
 *
 */
using System.Windows.Forms;
using System.ComponentModel;
using SolveRix;

namespace QuasaLin
{
    public class MiderexDBMemoTextBox : ArbDBButtonTextBox
    {
        /// <summary>
        /// When false, the button runs clickMenuCustomize instead of opening the memo dialog.
        /// </summary>
        private bool f_IsShowMemo = true;

        [DefaultValue(true)]
        public bool IsShowMemo
        {
            set { f_IsShowMemo = value; }
            get { return f_IsShowMemo; }
        }

        private bool f_IsLangMemo = true;

        [DefaultValue(true)]
        public bool IsLangMemo
        {
            set { f_IsLangMemo = value; }
            get { return f_IsLangMemo; }
        }

        /// <summary>
        /// Opens a modal memo dialog with the current text, MaxLength and title, and copies the
        /// text back only on OK. Without a FormParent nothing is shown. Any exception is swallowed,
        /// and the finally block makes sure base.setClickButton runs on every path.
        /// </summary>
        public override void setClickButton()
        {
            try
            {
                if (!f_IsShowMemo)
                {
                    clickMenuCustomize();
                }
                else
                {
                    if (FormParent != null)
                    {
                        ArbFormMemo f = new ArbFormMemo();
                        f.setMaxLength(MaxLength);
                        f.Text = TitleLabel;
                        f.notesText = this.Text;
                        f.setLang();
                        // Runs after setLang so that left-to-right layout overrides the language
                        // setting when IsLangMemo is false.
                        if (!f_IsLangMemo)
                            f.setMemoLeftToRight();
                        if (f.ShowDialog(FormParent) == DialogResult.OK)
                            this.Text = f.notesText;
                    }
                }
            }
            catch { }
            finally
            {
                base.setClickButton();
            }
        }
    }
}
