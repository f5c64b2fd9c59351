/*
 * Extends the single-comparison base with a second, optional comparison that is stored the same
 * way, so a subclass can resolve both comparisons when it runs.
 */
namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands
{
    // Used when command contains two comparisons stored by path from the root.
    internal abstract class IndexBasedUndoCommand<T1, T2> : IndexBasedUndoCommand<T1> where T1 : IComparison where T2 : IComparison
    {
        public IndexBasedComparison IndexBasedOther { get; }

        protected IndexBasedUndoCommand(IComparisonRoot root, T1 comparison, T2 other) : base(root, comparison)
        {
            // A null other leaves IndexBasedOther null, and GetOther then returns null instead of
            // failing.
            if (other != null)
            {
                IndexBasedOther = new IndexBasedComparison(root, other);

            }
        }

        protected T2 GetOther()
        {
            return (T2)IndexBasedOther?.Item;
        }
    }
}
