/*
 * Base for undo commands that keep one comparison as an IndexBasedComparison built from the root,
 * and read it back, cast to T, through GetComparison.
 */
using torneTec.AutosarCompare.Core.Undo;
using System.Linq;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands
{
    // Used when command contains a comparison stored by path from the root.
    internal abstract class IndexBasedUndoCommand<T> : UndoCommand where T : IComparison
    {
        public IndexBasedComparison IndexBasedComparison { get; }

        protected IndexBasedUndoCommand(IComparisonRoot root, T comparison)
        {
            IndexBasedComparison = new IndexBasedComparison(root, comparison);
        }

        protected T GetComparison()
        {
            // The cast assumes the item resolved from the stored reference is still a T; any other
            // type throws InvalidCastException.
            return (T)IndexBasedComparison.Item;
        }
    }
}
