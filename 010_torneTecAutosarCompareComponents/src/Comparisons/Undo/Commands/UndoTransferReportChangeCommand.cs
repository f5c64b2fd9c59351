/*
 * Undo-only command that reports a change on the stored target side of the comparison root when
 * undone. Redo does nothing.
 */
using torneTec.AutosarCompare.Core.Undo;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoTransferReportChangeCommand : UndoCommand {
        public IComparisonRoot Root { get; }

        public Side TargetSide { get; }


        public UndoTransferReportChangeCommand(IComparisonRoot root, Side targetSide) {
            Root = root;
            TargetSide = targetSide;
        }

        public override void Undo() {
            Root.ReportChange(TargetSide);
        }

        public override void Redo() {

        }
    }
}
