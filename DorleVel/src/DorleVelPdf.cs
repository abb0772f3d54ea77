using ZenteRex;

namespace DorleVel
{
    public class ArbPluginPdf
    {

        /// <summary>
        /// Passes straight through to MiderexPdf.createFile with the same file path and guid
        /// array.
        /// </summary>
        public static void createFile(string filePDF, string[] guid)
        {
            MiderexPdf.createFile(filePDF, guid);
        }
    }
}
