/*
 * Nests a form settings class that holds two GUID strings as instance fields.
 */
namespace SolbeNor
{
    using QuasaLin;
    using System.Windows.Forms;
    using DorleVel;
    using SolveRix;
    public class ClassManfac
    {

        //forms
        public class ManufacturingForm
        {
            /// <summary>
            /// These fields are public and not readonly, so any caller may reassign them.
            /// </summary>
            public string defAccGUID = "00000000-0000-0000-0000-000000000000";
            public string defAccFaceGUID = "00000000-0000-0000-0000-000000000000";
        }
    }
}
