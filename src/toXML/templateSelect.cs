/*
 * Saves which leaf parameters of a tree are checked as a list of node names, and later applies
 * such a list back to a tree. Load walks the tree depth-first and adds one row per checked leaf.
 * SetChecked gathers the stored names into a set and hands it to the recursive setChecked, which
 * sets each leaf by membership and each folder from its children.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.toXML
{
    public partial class templateSelect
    {
        public partial class tblSelectDataTable
        {
            /// <summary>
            /// Запоминает отмеченные параметры дерева
            /// </summary>
            public void Load(TreeNodeCollection nodes)
            {
                foreach (TreeNode node in nodes)
                {
                    // A leaf is any node without children; folders are only walked and never
                    // stored, even when checked.
                    if (node.Nodes.Count > 0)
                        Load(node.Nodes);
                    else if (node.Checked)
                        Rows.Add(node.Name);
                }
            }

            /// <summary>
            /// Отмечает в дереве параметры шаблона
            /// </summary>
            public void SetChecked(TreeNodeCollection nodes)
            {
                HashSet<string> names = new HashSet<string>();
                foreach (DataRow row in Rows) names.Add(row["name"] as string ?? "");
                setChecked(nodes, names);
            }

            // отмечает параметры шаблона, папку - если отмечен хоть один параметр в ней
            private bool setChecked(TreeNodeCollection nodes, HashSet<string> names)
            {
                bool any = false;
                foreach (TreeNode node in nodes)
                {
                    // A folder's own name is never looked up: a folder holding one listed leaf
                    // among three ends up checked, and one with none listed is unchecked.
                    bool check = node.Nodes.Count > 0 ? setChecked(node.Nodes, names) : names.Contains(node.Name);
                    if (node.Checked != check) node.Checked = check;
                    any |= check;
                }
                return any;
            }
        }
    }
}
