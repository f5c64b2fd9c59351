/*
 * The custom TreeView and its TextTreeViewItem nodes are tested for row layout and hit testing
 * inside a shown form, for selection, and for the sibling links kept by the Items collection on
 * insert, remove and replace. The using aliases pick the custom TreeView types over the Windows
 * Forms ones with the same names. Node builds a node with children, and Pump runs the message loop
 * so the layout is done before bounds are read.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using torneTec.Common.Types.TreeView;
using Xunit;
using TreeView = torneTec.Common.Types.TreeView.TreeView;
using TreeViewHitTestInfo = torneTec.Common.Types.TreeView.TreeViewHitTestInfo;
using TreeViewHitTestLocations = torneTec.Common.Types.TreeView.TreeViewHitTestLocations;

namespace torneTec.Tests.CommonTypes
{
    public class TreeViewTests
    {
        private static TextTreeViewItem Node(string text, params TreeViewItem[] children)
        {
            var node = new TextTreeViewItem(text);
            // Children are added through Items, which sets their Parent and OwningTree, as the
            // first test checks.
            node.Items.AddRange(children);
            return node;
        }

        private static void Pump()
        {
            // Twenty rounds of DoEvents with a 10 ms sleep each, about 200 ms, give the control
            // time to handle pending messages.
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void NodesAreShownInAForm_AsRowsThatFollowExpansion()
        {
            using (var form = new Form { Width = 300, Height = 300 })
            {
                var tree = new TreeView { Dock = DockStyle.Fill };
                form.Controls.Add(tree);
                form.Show();

                TextTreeViewItem pump = Node("Pump", Node("Speed"), Node("Mode"));
                TextTreeViewItem valve = Node("Valve");
                tree.Items.Add(pump);
                tree.Items.Add(valve);
                Pump();

                Assert.Equal(new[] { "Pump", "Valve" }, tree.Items.Select(i => i.ToString()));
                Assert.Same(tree, pump.Items[1].OwningTree);
                Assert.Same(pump, pump.Items[1].Parent);
                // A child of a root node has indent level 1.
                Assert.Equal(1, pump.Items[1].IndentLevel);

                // Collapsed: the children are hidden and the second root is the second row.
                int row = tree.ItemHeight;
                Assert.Equal(row, valve.Bounds.Y - pump.Bounds.Y);
                // Just right of BoundsWithGlyph.X lies the plus/minus glyph. One row lower is
                // valve's row, so pump reports no hit there.
                Assert.Equal(TreeViewHitTestLocations.PlusMinus, pump.HitTest(pump.BoundsWithGlyph.X + 1, pump.Bounds.Y + 1).Location);
                Assert.Equal(TreeViewHitTestLocations.None, pump.HitTest(pump.Bounds.X + 1, pump.Bounds.Y + row + 1).Location);

                tree.ExpandAll();
                Pump();

                // Once expanded, Speed and Mode sit between pump and valve: three rows.
                Assert.Equal(3 * row, valve.Bounds.Y - pump.Bounds.Y);
                Assert.Equal(pump.Bounds.X + tree.IndentWidth, pump.Items[0].Bounds.X);
                // Two rows below pump, one indent further right, is pump's second child, Mode.
                TreeViewHitTestInfo hit = pump.HitTest(pump.Bounds.X + tree.IndentWidth + 1, pump.Bounds.Y + 2 * row + 1);
                Assert.Equal(TreeViewHitTestLocations.Item, hit.Location);
                Assert.Same(pump.Items[1], hit.HitItem);
            }
        }

        [Fact]
        public void Select_KeepsOneItem_AddToSelectionKeepsOthers()
        {
            var tree = new TreeView();
            TextTreeViewItem pump = Node("Pump", Node("Speed"), Node("Mode"));
            TextTreeViewItem valve = Node("Valve");
            tree.Items.AddRange(new TreeViewItem[] { pump, valve });

            pump.Items[0].Select();
            valve.AddToSelection();
            // AddToSelection keeps the earlier selection, and the order of selecting is kept.
            Assert.Equal(new TreeViewItem[] { pump.Items[0], valve }, tree.Selection);

            pump.Items[1].Select();
            // Select replaces the whole selection with the one item.
            Assert.Equal(new TreeViewItem[] { pump.Items[1] }, tree.Selection);
        }

        [Fact]
        public void InsertAndRemove_RelinkSiblings()
        {
            var tree = new TreeView();
            TextTreeViewItem a = Node("A"), b = Node("B"), c = Node("C");
            tree.Items.AddRange(new TreeViewItem[] { a, c });

            tree.Items.Insert(1, b);
            Assert.Same(b, a.NextSibling);
            Assert.Same(b, c.PrevSibling);
            Assert.Same(a, b.PrevSibling);

            tree.Items.Remove(b);
            Assert.Same(c, a.NextSibling);
            Assert.Same(a, c.PrevSibling);
            Assert.Null(b.NextSibling);
            // Index 5 is past the end of the two items, and the collection throws an
            // IndexOutOfRangeException.
            Assert.Throws<System.IndexOutOfRangeException>(() => tree.Items.Insert(5, b));
        }

        [Fact]
        public void Replace_RelinksSiblings_AndADetachedItemClears()
        {
            var tree = new TreeView();
            TextTreeViewItem a = Node("A"), b = Node("B"), c = Node("C"), d = Node("D");
            tree.Items.AddRange(new TreeViewItem[] { a, b, c });

            // Setting through the indexer relinks both neighbours and gives the new item the tree
            // as owner.
            tree.Items[1] = d;
            Assert.Same(d, a.NextSibling);
            Assert.Same(d, c.PrevSibling);
            Assert.Same(c, d.NextSibling);
            Assert.Same(tree, d.OwningTree);

            TextTreeViewItem detached = Node("E", Node("F"));
            // Clearing also works on a node that is in no tree.
            detached.Items.Clear();
            Assert.Equal(0, detached.Items.Count);
        }
    }
}
