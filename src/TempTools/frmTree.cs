/*
 * Test window whose button1 replaces the designer's sample nodes with a tree built from
 * curConfig.map. It takes the items from #UST up to #LNK and nests each one under the nearest node
 * whose name it extends. Helper methods spread a check state down to all descendants and up
 * through ancestors, marking partly checked parents with state image 2. NodeBounds widens a node's
 * bounds to fit its tag text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Memo;

namespace MONITOR_PRIROVIA_DZ.TempTools
{
    public class frmTree : Form
    {
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox1;
        private MONITOR_PRIROVIA_DZ.Memo.CascadingUpdateCheckTreeView cascadingUpdateCheckTreeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button button2;
        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds sample nodes, with check marks and state image indexes, that are shown until
		/// button1 rebuilds the tree; imageList1 supplies both node and selected images, keyed
		/// FolderClosed, FolderOpen, var and OnOff.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Node0", 3, 3);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Node4", 2, 2);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Node0");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Node1");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Node2");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Node5", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Node6");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Node1 (I = 1)", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode6,
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Node2");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Node7");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Node8");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Node0");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Node9", new System.Windows.Forms.TreeNode[] {
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Node3", new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode11,
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Node1 (I = 4)");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MONITOR_PRIROVIA_DZ.TempTools.frmTree));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cascadingUpdateCheckTreeView1 = new MONITOR_PRIROVIA_DZ.Memo.CascadingUpdateCheckTreeView();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(12, 37);
            this.treeView1.Name = "treeView1";
            treeNode1.ImageIndex = 3;
            treeNode1.Name = "Node0";
            treeNode1.SelectedImageIndex = 3;
            treeNode1.StateImageIndex = 0;
            treeNode1.Text = "Node0";
            treeNode2.ImageIndex = 2;
            treeNode2.Name = "Node4";
            treeNode2.SelectedImageIndex = 2;
            treeNode2.StateImageIndex = 0;
            treeNode2.Text = "Node4";
            treeNode3.Checked = true;
            treeNode3.Name = "Node0";
            treeNode3.StateImageIndex = 1;
            treeNode3.Text = "Node0";
            treeNode4.Checked = true;
            treeNode4.Name = "Node1";
            treeNode4.StateImageIndex = 1;
            treeNode4.Text = "Node1";
            treeNode5.Checked = true;
            treeNode5.Name = "Node2";
            treeNode5.StateImageIndex = 1;
            treeNode5.Text = "Node2";
            treeNode6.Checked = true;
            treeNode6.Name = "Node5";
            treeNode6.StateImageIndex = 1;
            treeNode6.Text = "Node5";
            treeNode7.Name = "Node6";
            treeNode7.StateImageIndex = 0;
            treeNode7.Text = "Node6";
            treeNode8.Checked = true;
            treeNode8.Name = "Node1";
            treeNode8.StateImageIndex = 2;
            treeNode8.Text = "Node1 (I = 1)";
            treeNode9.Name = "Node2";
            treeNode9.StateImageIndex = 0;
            treeNode9.Text = "Node2";
            treeNode10.Name = "Node7";
            treeNode10.StateImageIndex = 0;
            treeNode10.Text = "Node7";
            treeNode11.Checked = true;
            treeNode11.Name = "Node8";
            treeNode11.StateImageIndex = 1;
            treeNode11.Text = "Node8";
            treeNode12.Name = "Node0";
            treeNode12.Text = "Node0";
            treeNode13.Name = "Node9";
            treeNode13.StateImageIndex = 0;
            treeNode13.Text = "Node9";
            treeNode14.Checked = true;
            treeNode14.Name = "Node3";
            treeNode14.StateImageIndex = 2;
            treeNode14.Text = "Node3";
            treeNode15.Name = "Node1";
            treeNode15.Text = "Node1 (I = 4)";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode8,
            treeNode9,
            treeNode14,
            treeNode15});
            this.treeView1.SelectedImageIndex = 1;
            this.treeView1.Size = new System.Drawing.Size(595, 523);
            this.treeView1.TabIndex = 0;
            this.treeView1.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeCheck);
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.node_AfterCheck);
            this.treeView1.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView1_DrawNode);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            this.treeView1.Click += new System.EventHandler(this.treeView1_Click);
            this.treeView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "FolderClosed");
            this.imageList1.Images.SetKeyName(1, "FolderOpen");
            this.imageList1.Images.SetKeyName(2, "var");
            this.imageList1.Images.SetKeyName(3, "OnOff");
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBox1.Location = new System.Drawing.Point(298, 7);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 17);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // cascadingUpdateCheckTreeView1
            // 
            this.cascadingUpdateCheckTreeView1.treeView = this.treeView1;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(93, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 572);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.treeView1);
            this.Name = "frmTree";
            this.Text = "frmTree";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		#endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Used only by NodeBounds to measure tag text.
        /// </summary>
        Font tagFont = new Font("Helvetica", 8, FontStyle.Bold);

        public frmTree()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            var idx = curConfig.map.IndexOf("#UST");
            var idxe = curConfig.map.IndexOf("#LNK");
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();

           var map_p = curConfig.map.getItem(idx);

            TreeNode pnode = null;
            // Items idx through idxe - 1 are read in order. pnode is the last node added, and each
            // new item climbs from it toward the root until it finds a node it belongs under, or
            // is added at the top level when the climb passes the root.
            for (int i = idx; i < idxe; i++)
            {
                var map = curConfig.map.getItem(i);
                while (true)
                {
                    if (pnode == null)
                    {
                        pnode = treeView1.Nodes.Add(map.ID, map.Text);
                        pnode.StateImageIndex = 0;
                        break;
                    }
                    else
                    {
                        // An item nests under pnode when its ID is longer and, ignoring the first
                        // character of both, starts with pnode's name. With #UST, #UST1 and #UST12
                        // already nested, #UST2 fails against #UST12 and #UST1 on length and nests
                        // under #UST.
                        if ((map.ID.Length > pnode.Name.Length) && map.ID.Substring(1, pnode.Name.Length - 1) == pnode.Name.Substring(1))
                        {
                            pnode = pnode.Nodes.Add(map.ID, map.Text);
                            pnode.StateImageIndex = 0;
                            break;
                        }
                        else
                            pnode = pnode.Parent;
                    }
                }
            }
            treeView1.EndUpdate();            
        }

        private void treeView1_Click(object sender, EventArgs e)
        {

        }

        //***** NodeMouseClick function *****
        private void treeView_NodeMouseClick(object sender,
            TreeNodeMouseClickEventArgs e)
        {
        }

        //***** KeyDown function *****
        private void treeView_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Checked starts as nodeChecked, and each child sets either Checked or NotChecked; the
        /// loop stops once both are seen. A mixed node is checked and given state image 2;
        /// otherwise it takes Checked. The same test then runs on its parent. Example: nodeChecked
        /// false with one checked and one unchecked child gives a checked node with image 2.
        /// </summary>
        private void CheckAllParentNodes(TreeNode treeNode, bool nodeChecked)
        {
             bool Checked = nodeChecked;
             bool NotChecked = false;
            if (treeNode.Nodes.Count > 0)
            {
                foreach (TreeNode tn in treeNode.Nodes)
                {
                    if (tn.Checked)
                        Checked = true;
                    else
                        NotChecked = true;

                    if (Checked && NotChecked)
                    {
                        break;
                    }
                }
            }
            if (Checked && NotChecked)
            {
                treeNode.Checked = Checked;
                treeNode.StateImageIndex = 2;
            }
            else
            {
                treeNode.Checked = Checked;
            }
             if(treeNode.Parent != null)
                CheckAllParentNodes(treeNode.Parent, nodeChecked);
        }

        //function managing the checking and unchecking of nodes
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
           // Sets every descendant to nodeChecked, depth first.
           foreach (TreeNode node in treeNode.Nodes)
            {
                    node.Checked = nodeChecked;
                    //has children
                    if (node.Nodes.Count > 0)
                        // recursively check the children nodes
                        this.CheckAllChildNodes(node, nodeChecked);
            }
        }

        private void node_AfterCheck(object sender, TreeViewEventArgs e)
        {
        }

        //***** BeforeCheck function *****
        private void treeView1_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
        }

        //***** NodeBounds function *****
        private Rectangle NodeBounds(TreeNode node)
        {
            // Set the return value to the normal node bounds.
            Rectangle bounds = node.Bounds;
            // With a tag measuring 40 pixels, tagWidth is 46: the offset moves the rectangle 23 to
            // the right and the inflate adds 23 on each side, so the left edge stays put and the
            // right edge grows by 46.
            if (node.Tag!=null)
            {
                // Retrieve a Graphics object from the TreeView handle
                // and use it to calculate the display width of the tag.
                Graphics g = treeView1.CreateGraphics();
                int tagWidth = (int)g.MeasureString(node.Tag.ToString(), tagFont).Width + 6;
 
                // Adjust the node bounds using the calculated value.
                bounds.Offset(tagWidth / 2, 0);
                bounds = Rectangle.Inflate(bounds, tagWidth / 2, 0);
                g.Dispose();
            }

            return bounds;
        }

        //***** DrawNode function *****
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Looks up the first root node whose Name is Node1; in the designer tree that is the
            // one titled Node1 (I = 1).
            TreeNode node = treeView1.Nodes["Node1"];
            if (node != null)
                MessageBox.Show(node.Text);
        }
    }
}
