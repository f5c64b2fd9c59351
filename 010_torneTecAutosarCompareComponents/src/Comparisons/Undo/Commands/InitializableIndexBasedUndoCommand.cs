/*
 * Undo command base whose index-based reference is built in two steps. The constructor keeps the
 * raw root and comparison and hands the command to an Initializer. Initialize later turns them
 * into an IndexBasedComparison, and GetComparison can only be used after that.
 */
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Core.Undo;
using System;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands
{
    internal abstract class InitializableIndexBasedUndoCommand<T> : UndoCommand, IInitializable where T : class, IComparison
    {
        private IComparisonRoot root;
        private T comparison;

        public IndexBasedComparison IndexBasedComparison { get; private set; }

        protected InitializableIndexBasedUndoCommand(IComparisonRoot root, T comparison, Initializer initializer)
        {
            this.root = root ?? throw new ArgumentNullException(nameof(root));
            this.comparison = comparison ?? throw new ArgumentNullException(nameof(comparison));
            if (initializer == null)
            {
                throw new ArgumentNullException(nameof(initializer));
            }
            // From here until Initialize runs, root stays non-null, so GetComparison throws
            // InvalidOperationException.
            initializer.Add(this);
        }

        public virtual void Initialize()
        {
            if (root != null)
            {
                IndexBasedComparison = new IndexBasedComparison(root, comparison);
                // Clearing root marks the command as initialized and makes any later Initialize
                // call a no-op. It also drops the direct references to the root and the
                // comparison.
                root = null;
                comparison = null;
            }
        }

        protected T GetComparison()
        {
            if (root != null)
            {
                throw new System.InvalidOperationException($"Object has not been initialized.");
            }
            return (T)IndexBasedComparison.Item;
        }
    }
}
