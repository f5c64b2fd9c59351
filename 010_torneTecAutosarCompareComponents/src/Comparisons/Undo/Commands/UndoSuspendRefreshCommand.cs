using System;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands
{
    /// <summary>
    /// Class that allows undoing of the suspend refresh event.
    /// </summary>
    [Serializable]
    internal class UndoSuspendRefreshCommand1 : UndoSuspendRefreshCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UndoSuspendRefreshCommand1"/> class.
        /// </summary>
        /// <param name="root">The comparison in which the change operation will happen.</param>
        /// <param name="comparison">The comparison in which the change operation will happen.</param>
        /// <param name="targetSide">The side on which the change operation will happen.</param>
        public UndoSuspendRefreshCommand1(IComparisonRoot root, AutosarObjectCollectionComparison comparison, Side targetSide)
            : base(root, comparison, targetSide)
        {
        }

        /// <inheritdoc/>
        public override void Undo()
        {
            // Undoing a suspend resumes refreshing. If the comparison can no longer be obtained,
            // the null result makes this undo a no-op instead of throwing. Redo does nothing, so
            // after a redo the refresh stays resumed.
            TryGetAutosarObjectCollectionComparison()?.ResumeRefresh();
        }

        /// <inheritdoc/>
        public override void Redo()
        {
        }
    }

    /// <summary>
    /// Class that allows undoing of the resume refresh event.
    /// </summary>
    [Serializable]
    internal class UndoSuspendRefreshCommand2 : UndoSuspendRefreshCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UndoSuspendRefreshCommand2"/> class.
        /// </summary>
        /// <param name="root">The comparison in which the change operation will happen.</param>
        /// <param name="comparison">The comparison in which the change operation will happen.</param>
        /// <param name="targetSide">The side on which the change operation will happen.</param>
        public UndoSuspendRefreshCommand2(IComparisonRoot root, AutosarObjectCollectionComparison comparison, Side targetSide)
            : base(root, comparison, targetSide)
        {
        }

        /// <inheritdoc/>
        public override void Undo()
        {
            // Undoing a resume suspends refreshing again; a null result from the lookup skips the
            // call. Redo does nothing, so after a redo the refresh stays suspended.
            TryGetAutosarObjectCollectionComparison()?.SuspendRefresh();
        }

        /// <inheritdoc/>
        public override void Redo()
        {
        }
    }
}
