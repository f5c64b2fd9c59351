/*
 * Command that sets the Ignore flag of the comparison found by index path: the stored old value on
 * Undo and the new value on Redo. If the two values are equal, neither step changes anything.
 */
namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoRedoIgnoreCommand : IndexBasedUndoCommand<IComparison> {
        public bool OldValue { get; }

        public bool NewValue { get; }

        public UndoRedoIgnoreCommand(IComparisonRoot root, IComparison comparison, bool oldValue, bool newValue) : base(root, comparison) {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public override void Undo() {
            IComparison comparison = GetComparison();
            comparison.Ignore = OldValue;
        }

        public override void Redo() {
            IComparison comparison = GetComparison();
            comparison.Ignore = NewValue;
        }
    }
}
