/*
 * Saves the inherited isUseFieldsTranslation flag through setBool under its own name.
 */
using QuasaLin;
using SolveRix;

namespace ZenteRex
{
    class ZenteRexSetting : ArbDBSetting
    {
        public static void saveReport()
        {
            setBool("isUseFieldsTranslation", isUseFieldsTranslation);
        }
    }
}
