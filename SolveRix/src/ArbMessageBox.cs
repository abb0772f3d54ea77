/*
 * Static helpers that show translated message boxes and yes/no questions. showMes and showQuestion
 * fall back to ArbGlobal.frmMain when the form is null, and re-enter themselves on the form's
 * thread through Invoke when called from another thread. Text is translated through the given
 * ArbLang. The short overloads supply a default caption such as "Error" or "Question", take the
 * language from form.Lang and end in showMes or showQuestion. Those two log exceptions instead of
 * throwing, and a failed question reads as No.
 */
using System;
using System.Windows.Forms;

namespace SolveRix
{
    public class MiderexMessageBox
    {
        /// <summary>
        /// A null lang shows the text untranslated; a throwing lookup is logged and also falls back
        /// to the untranslated text.
        /// </summary>
        private static string getLang(ArbLang lang, string mes)
        {
            try
            {
                if (lang == null)
                {
                    return mes;
                }
                else
                {
                    return lang.getLang(mes);
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2052", e);
                return mes;
            }
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public static void showMes(MiderexFormStyle form, ArbLang lang, ArbClass.TypeMes typeMes, string caption, string mes)
        {
            if (form == null)
            {
                form = ArbGlobal.frmMain;
            }

            try
            {
                // Invoke blocks until the nested call has shown and closed the box on the form's
                // thread, where InvokeRequired is false and the path below runs.
                if (form.InvokeRequired)
                {
                    form.Invoke(new Action<MiderexFormStyle, ArbLang, ArbClass.TypeMes, string, string>
                        (showMes), new object[] { form, lang, typeMes, caption, mes });

                    return;
                }

                // A disposed form can't own the box, so it is shown unowned, with the caption left
                // untranslated.
                if (form.IsDisposed)
                {
                    MessageBox.Show(getLang(lang, mes), caption);
                    return;
                }

                // Error, Info and Warning translate the caption and differ only in their icon; any
                // other type, such as Message, keeps the caption as given.
                if (typeMes == ArbClass.TypeMes.Error)
                {
                    MessageBox.Show(form, getLang(lang, mes), getLang(lang, caption), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (typeMes == ArbClass.TypeMes.Info)
                {
                    MessageBox.Show(form, getLang(lang, mes), getLang(lang, caption), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (typeMes == ArbClass.TypeMes.Warning)
                {
                    MessageBox.Show(form, getLang(lang, mes), getLang(lang, caption), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show(form, getLang(lang, mes), caption);
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2260", e);
            }
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public static Boolean showQuestion(ArbFormLang form, string caption, string mes)
        {
            try
            {
                if (form == null)
                {
                    form = ArbGlobal.frmMain;
                }

                if (form.InvokeRequired)
                {
                    Boolean res = false;
                    // Invoke is synchronous, so res holds the answer before it is returned.
                    form.Invoke((MethodInvoker)delegate
                    {
                        res = showQuestion2(form, caption, mes);
                    });

                    return res;
                }
                else
                {
                    return showQuestion2(form, caption, mes);
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2251", e);
                // A failure is reported as false, the same as the user choosing No.
                return false;
            }
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        private static Boolean showQuestion2(ArbFormLang form, string caption, string mes)
        {
            try
            {
                if (form == null)
                {
                    form = ArbGlobal.frmMain;
                }

                // A disposed form can't own the box, so it is shown unowned; form.Lang still
                // supplies the language.
                if (form.IsDisposed)
                {
                    if (MessageBox.Show(getLang(form.Lang, mes), getLang(form.Lang, caption), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (MessageBox.Show(form, getLang(form.Lang, mes), getLang(form.Lang, caption), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2251", e);
                return false;
            }
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public static void showMes(ArbFormLang form, string mes)
        {
            // form must not be null, because form.Lang is read before showMes can substitute
            // frmMain. The empty caption stays untranslated because Message takes the plain
            // branch.
            showMes(form, form.Lang, ArbClass.TypeMes.Message, "", mes);
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public static void showMes(ArbFormLang form, string mes, string notes)
        {
            string str;
            // mes and notes are translated separately and then joined. For example, "Saved" and
            // "a.txt" give Saved, a line break, then 'a.txt'. showMes then looks up the joined
            // string again as a whole.
            str = getLang(form.Lang, mes) + System.Environment.NewLine + "'" + getLang(form.Lang, notes) + "'";

            showMes(form, form.Lang, ArbClass.TypeMes.Message, "", str);
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public static void showError(string mes)
        {
            // Uses the main form as owner and its language.
            showError(ArbGlobal.frmMain, mes);
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public static void showError(ArbFormLang form, string mes)
        {
            // The default caption is translated in showMes's Error branch, so a table entry for
            // "Error" localises it.
            string caption = "Error";
            showError(form, caption, mes);
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public static void showError(ArbFormLang form, string caption, string mes)
        {
            showMes(form, form.Lang, ArbClass.TypeMes.Error, caption, mes);
        }

        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public static void showInfo(ArbFormLang form, string mes)
        {
            string caption = "Info";
            showInfo(form, caption, mes);
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public static void showInfo(ArbFormLang form, string caption, string mes)
        {
            showMes(form, form.Lang, ArbClass.TypeMes.Info, caption, mes);
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public static void showWarning(ArbFormLang form, string mes)
        {
            string caption = "Warning";
            showWarning(form, caption, mes);
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public static void showWarning(ArbFormLang form, string caption, string mes)
        {
            showMes(form, form.Lang, ArbClass.TypeMes.Warning, caption, mes);
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public static bool showQuestion(ArbFormLang form, string mes)
        {
            string caption = "Question";
            return showQuestion(form, caption, mes);
        }
    }
}
