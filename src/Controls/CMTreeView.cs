using System;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The program's tree view with check boxes.
    /// </summary>
    public class CMTreeView : TreeView
    {
        #region Enums
        /// <summary>
        /// A node's check state. The code spells unchecked two ways; the aliases share one value.
        /// </summary>
        public enum CheckState
        {
            Unchecked = 0,
            UnChecked = Unchecked,
            Checked = 1
        }
        #endregion

        public CMTreeView()
        {
            CheckBoxes = true;
        }

        #region Check state
        /// <summary>
        /// A node the user ticks or unticks takes its children with it.
        /// </summary>
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Action != TreeViewAction.Unknown)
            {
                foreach (TreeNode child in e.Node.Nodes)
                {
                    child.Checked = e.Node.Checked;
                }
            }
        }

        /// <summary>
        /// Ticks or unticks <paramref name="node"/> alone, leaving its children as they are.
        /// </summary>
        public void SetCheckedDoNotCheckChild(TreeNode node, CheckState state)
        {
            node.Checked = state == CheckState.Checked;
        }

        /// <summary>
        /// Whether <paramref name="node"/> is ticked.
        /// </summary>
        public CheckState GetChecked(TreeNode node)
        {
            return node.Checked ? CheckState.Checked : CheckState.Unchecked;
        }
        #endregion
    }
}
