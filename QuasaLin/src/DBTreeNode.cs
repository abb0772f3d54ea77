using System.Windows.Forms;

namespace QuasaLin
{
    /// <summary>
    /// A tree node that carries the record it shows; ParentGuid places it under its parent.
    /// </summary>
    public class DBTreeNode : TreeNode
    {
        public int Number = -1;

        public string GuidValue = "00000000-0000-0000-0000-000000000000";

        public string ParentGuid = "00000000-0000-0000-0000-000000000000";

        public string Code = "";

        public string Hold = "";

        public string NameValue = "";

        public string NameShow = "";
    }
}
