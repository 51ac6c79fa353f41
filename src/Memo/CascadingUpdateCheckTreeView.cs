/*
 * Adds cascading tri-state checkboxes to a TreeView whose own CheckBoxes is off, drawing them
 * through a replacement state image list with indexes 0, 1 and 2 for unchecked, checked and mixed.
 * A click on the state image or a Space key toggles a node's Checked. The TreeView's AfterCheck
 * handler then pushes that value to all descendants and recomputes the ancestors. Next it redraws
 * every state image and raises this component's own AfterCheck, reporting how the change was made.
 * The treeView property hooks these handlers and restores the previous image list on detach.
 * BeginRefresh/EndRefresh suspend cascading during bulk edits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace MONITOR_PRIROVIA_DZ.Memo
{
    [DefaultEvent("AfterCheck")]
    public class CascadingUpdateCheckTreeView : Component
    {
        private TreeView _treeView;
        public event TreeViewEventHandler AfterCheck;

        protected void OnAfterCheck(TreeNode node, TreeViewAction action)
        {
            if (_treeView != null && AfterCheck != null)
                AfterCheck(_treeView, new TreeViewEventArgs(node, action));
        }

        /// <summary>
        /// Holds how the pending toggle started. It is set just before a click or key changes
        /// Checked and cleared once the resulting event has been reported.
        /// </summary>
        private TreeViewAction _action = TreeViewAction.Unknown;

        private void _treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Accepts only clicks left of the node's image, where the state image sits. With a
            // 16-pixel state image and no ImageList, X must lie in Left-16..Left.
            if (!_treeView.CheckBoxes && e.Node != null && _treeView.StateImageList != null
                && e.X <= e.Node.Bounds.Left - (_treeView.ImageList == null ? 0 : _treeView.ImageList.ImageSize.Width +4)
                && e.X >= e.Node.Bounds.Left - _treeView.StateImageList.ImageSize.Width -(_treeView.ImageList == null ? 0 : _treeView.ImageList.ImageSize.Width + 2))
            {
                _action = TreeViewAction.ByMouse;
                e.Node.Checked = !e.Node.Checked;
            }
        }

        private void _treeView_KeyDown(object sender, KeyEventArgs e)
        {
            // Masking with KeyCode drops modifiers, so Shift+Space also toggles.
            if (!_treeView.CheckBoxes && (e.KeyData & Keys.KeyCode) == Keys.Space && _treeView.SelectedNode != null)
            {
                _action = TreeViewAction.ByKeyboard;
                _treeView.SelectedNode.Checked = !_treeView.SelectedNode.Checked;
            }
        }

        private ImageList oldStateImageList = null;
        private bool CheckAction = true;

        private void CheckAllParentNodes(TreeNode treeNode, bool triState = false)
        {
            var uncheckedParentNode = false;
            var checkedParentNode = false;
            // The flag named uncheckedParentNode is set when some child is checked, and
            // checkedParentNode is set when some child is unchecked. The loop stops once both are
            // seen.
            if (!triState && treeNode.Nodes.Count > 0)
            {
                foreach (var childNode in treeNode.Nodes)
                {
                    if (((TreeNode)childNode).Checked)
                        uncheckedParentNode = true;
                    else
                        checkedParentNode = true;
                    if (uncheckedParentNode && checkedParentNode)
                        break;
                }
            }
            // A mixed node becomes Checked with the mixed image. Passing triState upward makes
            // every ancestor mixed too without rescanning its children. Otherwise the node is
            // checked if any child is checked.
            if (triState || (uncheckedParentNode && checkedParentNode))
            {
                treeNode.Checked = true;
                treeNode.StateImageIndex = 2;
            }
            else
            {
                treeNode.Checked = uncheckedParentNode;
            }
            if (treeNode.Parent != null)
                CheckAllParentNodes(treeNode.Parent, triState || (uncheckedParentNode && checkedParentNode));
        }

        /// <summary>
        /// Sets every descendant to the same value, depth first.
        /// </summary>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                    this.CheckAllChildNodes(node, nodeChecked);
            }
        }

        private void _treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (!_treeView.CheckBoxes)
            {
                // CheckAction is false while the cascade assigns Checked, and also between
                // BeginRefresh and EndRefresh. Any AfterCheck raised in that time is forwarded
                // as-is instead of cascading again.
                if (CheckAction)
                {
                    CheckAction = false;
                    if (e.Node.Nodes.Count > 0)
                        CheckAllChildNodes(e.Node, e.Node.Checked);
                    if (e.Node.Parent != null)
                        CheckAllParentNodes(e.Node.Parent);
                    CheckAction = true;
                    // Redraws the whole tree after the cascade, since CheckAllParentNodes only
                    // marks mixed nodes and never clears the mixed image.
                    RefreshImageNodes(_treeView.Nodes);
                    // Prefers the recorded mouse or keyboard origin over the action the TreeView
                    // reports.
                    OnAfterCheck(e.Node, _action != TreeViewAction.Unknown ? _action : e.Action);
                    _action = TreeViewAction.Unknown;
                }
                else
                    OnAfterCheck(e.Node, e.Action);
            }
            else
            {
                // With native checkboxes on, the component raises nothing and only clears a
                // pending action.
                if (_action != TreeViewAction.Unknown)
                    _action = TreeViewAction.Unknown;
            }
        }

        /// <summary>
        /// Recomputes state images bottom-up and returns true when this collection is mixed. It is
        /// mixed if a child subtree is mixed, or if both checked and unchecked children occur. For
        /// example, one checked leaf and one unchecked leaf give their parent image 2. An empty
        /// collection returns false.
        /// </summary>
        public static bool RefreshImageNodes(TreeNodeCollection nodes)
        {
            var mixed = false;
            var checkedNode = false;
            var uncheckedNode = false;

            foreach (TreeNode childNode in nodes)
            {
                if (childNode.Nodes.Count == 0)
                {
                    if (childNode.Checked)
                    {
                        checkedNode = true;
                        childNode.StateImageIndex = 1;
                    }
                    else
                    {
                        uncheckedNode = true;
                        childNode.StateImageIndex = 0;
                    }
                }
                else
                {
                    // A branch takes the mixed image when its subtree is mixed, and otherwise
                    // takes the image for its own Checked value.
                    if (RefreshImageNodes(childNode.Nodes))
                    {
                        childNode.StateImageIndex = 2;
                        mixed = true;
                    }
                    else if (childNode.Checked)
                    {
                        checkedNode = true;
                        childNode.StateImageIndex = 1;
                    }
                    else
                    {
                        uncheckedNode = true;
                        childNode.StateImageIndex = 0;
                    }
                }
            }
            return(mixed || (checkedNode && uncheckedNode));
        }

        [Browsable(true)]
        public TreeView treeView
        {
            get
            {
                return _treeView;
            }
            set
            {
                // Assigning the same view again does nothing, so handlers are never attached
                // twice.
                if (_treeView != value)
                {
                    if (_treeView != null)
                    {
                        _treeView.NodeMouseClick -= new TreeNodeMouseClickEventHandler(_treeView_NodeMouseClick);
                        _treeView.KeyDown -= new KeyEventHandler(_treeView_KeyDown);
                        _treeView.AfterCheck -= new TreeViewEventHandler(_treeView_AfterCheck);
                        // Gives the detached view back the state image list it had before
                        // attachment.
                        _treeView.StateImageList = oldStateImageList;
                    }
                    _treeView = value;
                    if (_treeView != null)
                    {
                        _treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(_treeView_NodeMouseClick);
                        _treeView.KeyDown += new KeyEventHandler(_treeView_KeyDown);
                        _treeView.AfterCheck += new TreeViewEventHandler(_treeView_AfterCheck);
                        oldStateImageList = _treeView.StateImageList;
                        // Draws the images at once so existing nodes show their Checked values.
                        _treeView.StateImageList = ImageLists.CheckBox(CheckBoxState.UncheckedNormal, CheckBoxState.CheckedNormal, CheckBoxState.MixedNormal);
                        if (_treeView.Nodes.Count > 0)
                            RefreshImageNodes(_treeView.Nodes);
                    }
                }
            }
        }

        /// <summary>
        /// Must be paired with EndRefresh. The flag is not counted, so nested calls are re-enabled
        /// by the first EndRefresh.
        /// </summary>
        public void BeginRefresh()
        {
            if (_treeView != null)
            {
                _treeView.BeginUpdate();
                CheckAction = false;
            }
        }

        public void EndRefresh()
        {
            if (_treeView != null)
            {
                // Redraws the images once for all changes made during the refresh, then turns
                // cascading back on.
                if (_treeView.Nodes.Count > 0)
                    RefreshImageNodes(_treeView.Nodes);
                CheckAction = true;
                _treeView.EndUpdate();
            }
        }
    }
}
