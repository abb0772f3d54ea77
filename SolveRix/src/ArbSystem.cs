/*
 * Inspects the input languages installed on the machine, either testing for an Arabic one or
 * listing their English names. Exceptions are logged with a code and yield false or whatever was
 * gathered so far.
 */
using System;

namespace SolveRix
{
    public class ArbSystem
    {
        public static bool isLangArabic()
        {
            try
            {
                foreach (System.Windows.Forms.InputLanguage inputLanguage in System.Windows.Forms.InputLanguage.InstalledInputLanguages)
                {
                    // Lower-cased substring match, so any Arabic regional variant counts.
                    if (inputLanguage.Culture.EnglishName.ToLower().IndexOf("arabic") >= 0)
                        return true;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2181", ex);
            }
            return false;
        }

        public static string getLangSystem()
        {
            string langs = "";
            try
            {
                foreach (System.Windows.Forms.InputLanguage inputLanguage in System.Windows.Forms.InputLanguage.InstalledInputLanguages)
                {
                    // Each name ends with ';', the separator DecoderCode splits on.
                    langs += inputLanguage.Culture.EnglishName + ";";
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2180", ex);
            }
            return langs;
        }
    }
}
