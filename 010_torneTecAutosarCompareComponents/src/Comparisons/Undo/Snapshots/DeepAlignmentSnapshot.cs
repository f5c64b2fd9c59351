/*
 * Records the index alignments of every CollectionComparison in a comparison subtree, each keyed
 * by its child-index path relative to the top of the subtree. The position of the top comparison
 * becomes an IndexBasedComparison, either in the constructor or later through Initialize. Restore
 * resolves each recorded path under that position in the current Root and writes the alignments
 * back. ReplaceRoot points both Root and the stored position at a new tree.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Core.Collections;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Snapshots
{
    internal class DeepAlignmentSnapshot : IInitializable
    {
        /// <summary>
        /// Holds the raw comparison only until Initialize converts it, and is null after that.
        /// </summary>
        private IComparison comparison;

        public IComparison Root { get; private set; }
        public IndexBasedComparison IndexBasedComparison { get; private set; }
        public List<(int[] Path, Alignments<int?> Alignments)> Parts { get; }

        public DeepAlignmentSnapshot(IComparison root, IComparison comparison, bool initialize)
        {
            Root = root;
            this.comparison = comparison;
            Parts = new List<(int[], Alignments<int?>)>();
            CreateSnapshot(comparison);

            if (initialize)
            {
                Initialize();
            }
        }

        public void Initialize()
        {
            if (comparison != null)
            {
                IndexBasedComparison = new IndexBasedComparison(Root, comparison);
                comparison = null;
            }
        }

        private void CreateSnapshot(IComparison mainComparison)
        {
            // The walk starts with an empty relative path, so if the top comparison is itself a
            // collection comparison, it is recorded under the path [].
            CreateSnapshot(mainComparison, Enumerable.Empty<int>());
        }

        private void CreateSnapshot(IComparison currentComparison, IEnumerable<int> path)
        {
            if (currentComparison is CollectionComparison collectionComparison)
            {
                Parts.Add((path.ToArray(), collectionComparison.GetIndexAlignments()));
            }

            for (int i = 0; i < currentComparison.Children.Count; i++)
            {
                // Example: the third child of the first child gets the path [0, 2]. Append yields
                // a new sequence, so sibling paths do not affect each other.
                CreateSnapshot(currentComparison.Children[i], path.Append(i));
            }
        }

        public void Restore()
        {
            // Restore and ReplaceRoot both need Initialize to have run, because
            // IndexBasedComparison is null before that.
            var parentPath = IndexBasedComparison.Path;

            foreach (var part in Parts)
            {
                var path = part.Item1;
                var alignments = part.Item2;
                // The absolute path is the path of the top comparison followed by the recorded
                // relative path. For example, [1] followed by [0, 2] gives [1, 0, 2].
                var updateComparison = new IndexBasedComparison(Root, parentPath.Concat(path));

                ((CollectionComparison)updateComparison.Item).SetIndexAlignments(alignments);
            }
        }

        public void ReplaceRoot(IComparison root)
        {
            Root = root;
            IndexBasedComparison.Root = root;
        }
    }
}
