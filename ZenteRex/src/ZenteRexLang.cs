/*
 * Translates report text into the print language or into the Latin print language, keeping one
 * lazily built ArbLang per purpose in static fields. When the application language index equals
 * the print language index, the global ArbGlobal.lang is used and langPrint is never built. Each
 * private start method creates its instance once, picks the load type from the language index, and
 * copies the global translation table into it if one exists. The public methods run the matching
 * start method before using the instance.
 */
using System;
using QuasaLin;
using SolveRix;

namespace ZenteRex
{
    public class ZenteRexLang
    {
        /// <summary>
        /// Built once and then kept, so a later change to the print language index does not reload
        /// it. It stays null while the app and print indexes match.
        /// </summary>
        static ArbLang langPrint;
        static ArbLang langLatin;
        private static void startLangPrint()
        {
            if (ArbSetting.indexLangApp != ArbDBSetting.getIndexLangPrint())
            {
                if (langPrint == null)
                {
                    int ilg = ArbDBSetting.getIndexLangPrint();
                    langPrint = new ArbLang();
                    // Index 1 loads EngToArb, 0 loads None, and any other value loads EngToLat.
                    // startLangLatin applies the same mapping to indexLangPrintLatin.
                    if (ilg == 1)
                    {
                        langPrint.Load(ArbClass.LanguageType.EngToArb, ilg);
                    }
                    else
                    if (ilg == 0)
                    {
                        langPrint.Load(ArbClass.LanguageType.None, ilg);
                    }
                    else
                    {
                        langPrint.Load(ArbClass.LanguageType.EngToLat, ilg);
                    }
                    if (ArbGlobal.lang != null)
                        langPrint.translation = ArbGlobal.lang.translation;
                }
            }
        }
        private static void startLangLatin()
        {
            if (langLatin == null)
            {
                langLatin = new ArbLang();
                int ilg = ArbDBSetting.indexLangPrintLatin;
                if (ilg == 1)
                {
                    langLatin.Load(ArbClass.LanguageType.EngToArb, ilg);
                }
                else
                if (ilg == 0)
                {
                    langLatin.Load(ArbClass.LanguageType.None, ilg);
                }
                else
                {
                    langLatin.Load(ArbClass.LanguageType.EngToLat, ilg);
                }
                if (ArbGlobal.lang != null)
                    langLatin.translation = ArbGlobal.lang.translation;
            }
        }
        public static ArbLang getLangPrint()
        {
            if (ArbSetting.indexLangApp == ArbDBSetting.getIndexLangPrint())
            {
                return ArbGlobal.lang;
            }
            else
            {
                startLangPrint();
                return langPrint;
            }
        }
        public static ArbLang getLangLatin()
        {
            startLangLatin();
            return langLatin;
        }
        /// <summary>
        /// On any exception, the error is logged under Error0001 and s is returned untranslated.
        /// </summary>
        public static String getLang(String s,bool isLatin)
        {
            try
            {
                if (!isLatin)
                {
                    if (ArbSetting.indexLangApp == ArbDBSetting.getIndexLangPrint())
                    {
                            return ArbGlobal.getLang(s);
                    }
                    else
                    {
                        startLangPrint();
                        return langPrint.getLang(s);
                    }
                }
                else
                {
                    startLangLatin();
                    return langLatin.getLang(s);
                }
            }
            catch(Exception ex)
            {
                ArbGlobal.addError(ZenteRexMes.Error0001, ex);
                return s;
            }
        }
    }
}
