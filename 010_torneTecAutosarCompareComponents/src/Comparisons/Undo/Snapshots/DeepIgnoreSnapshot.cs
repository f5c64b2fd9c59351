/*
 * Records which comparisons in a subtree have Ignore set, each as an IndexBasedComparison holding
 * its absolute path from the root. Restore first clears the flag on the whole current subtree and
 * then sets it on every recorded path, so the subtree returns to the captured state. ReplaceRoot
 * points the source and every recorded entry at a new root.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.AutosarCompare.Core.Abstraction;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Snapshots
{
    internal class DeepIgnoreSnapshot
    {
        public IComparison Root { get; private set; }
        public IndexBasedComparison IndexBasedSourceComparison { get; }
        public List<IndexBasedComparison> IgnoredComparisons { get; }

        public DeepIgnoreSnapshot(IComparison root, IComparison sourceComparison)
        {
            Root = root;
            IndexBasedSourceComparison = new IndexBasedComparison(root, sourceComparison);
            IgnoredComparisons = new List<IndexBasedComparison>();
            CreateSnapshot();
        }

        private void CreateSnapshot()
        {
            // The walk starts from the source's absolute path, not an empty one, so recorded
            // entries resolve directly from Root.
            CreateSnapshot(IndexBasedSourceComparison.Item, IndexBasedSourceComparison.Path);
        }

        private void CreateSnapshot(IComparison comparison, IEnumerable<int> path)
        {
            if (comparison.Ignore)
            {
                IgnoredComparisons.Add(new IndexBasedComparison(Root, path));
            }

            for (int i = 0; i < comparison.Children.Count; i++)
            {
                CreateSnapshot(comparison.Children[i], path.Append(i));
            }
        }

        public void Restore()
        {
            // Clearing first matters: a comparison that is ignored now but was not ignored at
            // capture time would otherwise stay ignored.
            foreach (var item in IndexBasedSourceComparison.Item.DescendantsAndSelf.Cast<Comparison>())
            {
                item.SetIgnoreFromSnapshot(false);
            }

            // Each recorded path is resolved against the current tree, so the subtree must have
            // the same shape as when the snapshot was taken.
            foreach (var item in IgnoredComparisons.Select(o => o.Item).Cast<Comparison>())
            {
                item.SetIgnoreFromSnapshot(true);
            }
        }

        public void ReplaceRoot(IComparison root)
        {
            Root = root;
            IndexBasedSourceComparison.Root = root;

            foreach (var child in IgnoredComparisons)
            {
                child.Root = root;
            }
        }
    }
}
