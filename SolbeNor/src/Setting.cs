///////////////////////////////////////////////////////////////////////
//                     Настройки плагина 
// 

using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using DorleVel;


namespace SolbeNor
{
    /// <summary>Настройки плагина.</summary>
    public class Setting: ArbPluginSetting
    {
        /// <summary>
        /// Starts at -1 and is set only in reloadManufacture, from the stored key
        /// indexManufactureCast; reseatManufacture does not touch it.
        /// </summary>
        public static int indexManufactureCast_old = -1;
        /// <summary>
        /// Default of 5, restored by reseatManufacture and persisted by saveManufacture.
        /// </summary>
        public static int indexManufactureDef = 5;
        /// <summary>
        /// Held as GUID strings, and read and written through getGUID and setGUID.
        /// </summary>
        public static string patternsReadyProductIn   = "8DC7CE8C-5279-5CD9-B2DD-89FD4D713CF2";
        public static string patternsRawProductsOut   = "8DC7CE8C-527A-5CD9-B2DD-89FD4D713CF2";


        //***********************************************************************
        /// <summary>сбрасываем установки по производству (Manufacture)</summary>
        public static void reseatManufacture()
        {
            // Restores exactly the field initializer values, so a later reloadManufacture falls
            // back to these when nothing is stored.
            patternsReadyProductIn  = "8DC7CE8C-5279-5CD9-B2DD-89FD4D713CF2";
            patternsRawProductsOut  = "8DC7CE8C-527A-5CD9-B2DD-89FD4D713CF2";
            indexManufactureDef = 5;
        }
        /// <summary>загружаем установки по производству (Manufacture)</summary>
        public static void reloadManufacture()
        {
            // The current field value is passed as the fallback, so a missing setting leaves the
            // field as it was.
            patternsReadyProductIn = ArbDBSetting.getGUID("patternsReadyProductIn", patternsReadyProductIn);
            patternsRawProductsOut = ArbDBSetting.getGUID("patternsRawProductsOut", patternsRawProductsOut);
            
            // The third argument is the same fixed GUID string that saveManufacture passes, so the
            // read and the write use identical arguments.
            indexManufactureDef = ArbDBSetting.getInt("indexManufactureDef", indexManufactureDef, "00000000-0000-0000-0000-000000000000");
            indexManufactureCast_old = ArbDBSetting.getInt("indexManufactureCast", indexManufactureCast_old, "00000000-0000-0000-0000-000000000000");
        }
        /// <summary>сохраняем установки по производству (Manufacture)</summary>
        public static void saveManufacture()
        {
            // Writes back the two pattern GUIDs and indexManufactureDef; indexManufactureCast_old
            // is not saved here.
            ArbDBSetting.setGUID("patternsReadyProductIn", patternsReadyProductIn);
            ArbDBSetting.setGUID("patternsRawProductsOut", patternsRawProductsOut);

            ArbDBSetting.setInt("indexManufactureDef", indexManufactureDef, "00000000-0000-0000-0000-000000000000");
        }
    }
}
