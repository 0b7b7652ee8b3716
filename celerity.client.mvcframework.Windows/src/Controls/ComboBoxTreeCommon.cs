/*
 * Flattens the Name of every node in a ComboBoxTree into one list in depth-first pre-order: the
 * control overload walks each root node and the node overload adds a node's own name before
 * recursing into its children.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace celerity.client.mvcframework.Windows.Controls
{
    public class ComboBoxTreeCommon
    {
        /// <summary>
        /// get treenode name list
        /// </summary>
        public static List<string> GetTreeNodeNameList(ComboBoxTree treeControl)
        {
            List<string> strLst = new List<string>();
            // Roots are visited in order, so roots A and B, where A has a child C, give A, C, B.
            foreach (TreeNode pNode in treeControl.Nodes)
            {
                strLst.AddRange(GetTreeNodeNameList(pNode));
            }
            return strLst;
        }

        /// <summary>
        /// get treenode name list
        /// </summary>
        public static List<string> GetTreeNodeNameList(TreeNode pNode)
        {
            List<string> strLst = new List<string>();
            strLst.Add(pNode.Name);
            // A leaf adds only its own name, which ends the recursion.
            if (pNode.Nodes.Count > 0)
            {
                foreach (TreeNode node in pNode.Nodes)
                {
                    strLst.AddRange(GetTreeNodeNameList(node));
                }
            }
            return strLst;
        }
    }
}
