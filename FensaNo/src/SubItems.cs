/*
 * A nested holder for one material sub-item, whose ToString builds the label it displays.
 */
using QuasaLin;

namespace FensaNo
{
    public partial class AppClass
    {
        public class SubItems
        {
            public string matGUID = "00000000-0000-0000-0000-000000000000";
            public string matCode = "";
            public string matName = "";
            public string matLatinName = "";
            public int subType = 0;
            public int subQty = 0;
            public override string ToString()
            {
                // Prefixes the code only when the setting is on and the code is non-empty, e.g.
                // "A1" and "Steel" give "A1-Steel"; otherwise the result is just the name.
                string result = (ArbDBSetting.isShowCode && matCode != "") ? (matCode + "-" + matName) : (matName);
                return result;
            }
        }
    }
}
