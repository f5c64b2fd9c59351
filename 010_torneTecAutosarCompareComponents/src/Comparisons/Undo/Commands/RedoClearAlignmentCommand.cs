/*
 * Redo-only command that clears a comparison's alignment again when redone. Its Undo is empty.
 */
using torneTec.AutosarCompare.Core.Undo;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands
{
    internal class RedoClearAlignmentCommand : IndexBasedUndoCommand<IComparison>
    {
        public RedoClearAlignmentCommand(IComparisonRoot root, IComparison comparison) : base(root, comparison)
        {
        }

        public override void Undo()
        {
        }

        public override void Redo()
        {
            // The comparison is resolved from the stored root reference at the moment of redo.
            GetComparison().ClearAlignment();
        }
    }
}
