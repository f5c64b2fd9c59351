/*
 * Shows a FeatureTree in a modal window and returns which button ended it. The constructor mirrors
 * each FeatureTreeNode as a checkable TreeNode whose Tag points back to it, then copies the nodes'
 * Selected values into the check boxes. A user's check goes to FeatureTree.NodeClicked, and
 * afterwards every box is reset from the nodes, so the window keeps no selection state of its own.
 * ShowTree blocks until a button or the close box ends the dialog.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SetupGen.Bootstrapper.DataStores;

namespace torneTec.SetupGen.Bootstrapper.UserInterface.Forms
{
    /// <summary>
    /// The window of the FeatureTreeSelectionDialog: the feature tree with a check box per node
    /// (forced nodes greyed) and the buttons Back, Next and Cancel. A click on a check box goes
    /// through FeatureTree.NodeClicked, which updates the nodes and the features.
    /// </summary>
    public class FeatureTreeForm : Form
    {
        private readonly FeatureTree featureTree;
        private readonly TreeView treeView;
        /// <summary>
        /// Stays Cancel when the window is closed without pressing a button.
        /// </summary>
        private UIAction.UIActionResult result = UIAction.UIActionResult.Cancel;
        private bool updatingChecks;

        public FeatureTreeForm(FeatureTree featureTree, string heading)
        {
            this.featureTree = featureTree;
            Text = "torneTec Setup";
            ClientSize = new Size(520, 380);
            StartPosition = FormStartPosition.CenterScreen;

            treeView = new TreeView { Dock = DockStyle.Fill, CheckBoxes = true, ShowNodeToolTips = true };
            Dictionary<FeatureTreeNode, TreeNode> treeNodes = new Dictionary<FeatureTreeNode, TreeNode>();
            // The tree must yield each parent before its children, or the parent lookup in
            // treeNodes throws KeyNotFoundException.
            foreach (FeatureTreeNode node in featureTree)
            {
                TreeNode treeNode = new TreeNode(node.Name) { Tag = node, ToolTipText = node.Description };
                // Forced nodes are only greyed, and their box can still be clicked; UpdateChecks
                // afterwards sets it back to the node's Selected value.
                if (!node.isSelectable)
                    treeNode.ForeColor = SystemColors.GrayText;
                (node.getParent() == null ? treeView.Nodes : treeNodes[node.getParent()].Nodes).Add(treeNode);
                treeNodes[node] = treeNode;
            }
            treeView.ExpandAll();
            UpdateChecks();
            treeView.AfterCheck += (sender, e) =>
            {
                // Setting Checked in SetChecks raises AfterCheck too; this flag keeps those
                // changes from being passed to NodeClicked as clicks.
                if (updatingChecks)
                    return;
                featureTree.NodeClicked((FeatureTreeNode)e.Node.Tag);
                UpdateChecks();
            };

            // RightToLeft puts the first button added at the right, so they read Back, Next,
            // Cancel from left to right.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(NewButton("Cancel", UIAction.UIActionResult.Cancel));
            buttons.Controls.Add(NewButton("Next >", UIAction.UIActionResult.Next));
            buttons.Controls.Add(NewButton("< Back", UIAction.UIActionResult.Back));
            Label headingLabel = new Label { Dock = DockStyle.Top, Height = 40, Text = heading ?? "Select the features to install:" };

            // The tree is added first: WinForms docks from the back of the z-order, so the bottom
            // and top bars get their space before the filled tree.
            Controls.Add(treeView);
            Controls.Add(buttons);
            Controls.Add(headingLabel);
        }

        /// <summary>Shows the window until a button is pressed; closing it cancels.</summary>
        public UIAction.UIActionResult ShowTree()
        {
            ShowDialog();
            return result;
        }

        private Button NewButton(string text, UIAction.UIActionResult buttonResult)
        {
            Button button = new Button { Text = text };
            button.Click += (sender, e) =>
            {
                // Set before Close so that ShowTree returns it once ShowDialog ends.
                result = buttonResult;
                Close();
            };
            return button;
        }

        /// <summary>Sets the check boxes to the nodes' selection (NodeClicked may change other nodes too).</summary>
        private void UpdateChecks()
        {
            updatingChecks = true;
            SetChecks(treeView.Nodes);
            updatingChecks = false;
        }

        private static void SetChecks(TreeNodeCollection nodes)
        {
            foreach (TreeNode treeNode in nodes)
            {
                treeNode.Checked = ((FeatureTreeNode)treeNode.Tag).Selected;
                SetChecks(treeNode.Nodes);
            }
        }
    }
}
