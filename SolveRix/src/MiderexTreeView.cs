using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SolveRix
{
    /// <summary>
    /// A tree that can write its nodes to a CSV file: one line a node, each node in the column of
    /// its level, so the file keeps the tree's shape.
    /// </summary>
    public class MiderexTreeView : TreeView
    {
        public bool Export(string name, bool isRight)
        {
            try
            {
                int depth = 0;
                getDepth(Nodes, ref depth);
                StringBuilder text = new StringBuilder();
                writeNodes(Nodes, depth, isRight, text);
                string file = ArbFiles.saveFileDialogCSV(name);
                if (file.Equals(""))
                    return false;
                File.WriteAllText(file, text.ToString(), Encoding.UTF8);
                return true;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2310", ex);
                return false;
            }
        }

        private static void getDepth(TreeNodeCollection nodes, ref int depth)
        {
            foreach (TreeNode node in nodes)
            {
                depth = Math.Max(depth, node.Level + 1);
                getDepth(node.Nodes, ref depth);
            }
        }

        /// <summary>With isRight the columns run from the right, as the tree is shown.</summary>
        private static void writeNodes(TreeNodeCollection nodes, int depth, bool isRight, StringBuilder text)
        {
            foreach (TreeNode node in nodes)
            {
                string[] cells = new string[depth];
                for (int i = 0; i < depth; i++)
                    cells[i] = "";
                cells[isRight ? depth - 1 - node.Level : node.Level] = node.Text.Replace(",", "").Replace("\n", "");
                text.AppendLine(string.Join(",", cells));
                writeNodes(node.Nodes, depth, isRight, text);
            }
        }
    }
}
