/*
 * Redo-only command that aligns a comparison with another one from the given source side again
 * when redone. Its Undo does nothing.
 */
using torneTec.AutosarCompare.Core.Undo;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands
{
    internal class RedoAlignWithCommand : IndexBasedUndoCommand<IComparison, IComparison>
    {
        public Side SourceSide { get; }

        public RedoAlignWithCommand(IComparisonRoot root, IComparison comparison, Side sourceSide, IComparison other) : base(root, comparison, other)
        {
            SourceSide = sourceSide;
        }

        public override void Undo()
        {
        }

        public override void Redo()
        {
            // Both comparisons are resolved from the root at redo time, and the other one is null
            // if none was given.
            GetComparison().AlignWith(SourceSide, GetOther());
        }
    }
}
