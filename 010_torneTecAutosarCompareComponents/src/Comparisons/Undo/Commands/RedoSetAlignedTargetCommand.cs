/*
 * Holds two redo-only commands that switch two flags on a reference comparison found by index
 * path. The first sets IgnoreResultInCanTransfer and SuppressReportTransfer to true, and the
 * second sets both back to false. Neither command does anything on Undo, so the flags change only
 * when these commands run from the redo stack.
 */
namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class RedoTrySetAlignedTargetCommand1 : IndexBasedUndoCommand<AutosarReferenceComparison> {
        public RedoTrySetAlignedTargetCommand1(IComparisonRoot root, AutosarReferenceComparison comparison) : base(root, comparison) {
        }

        public override void Undo() {

        }

        public override void Redo() {
            AutosarReferenceComparison referenceComparison = GetComparison();
            referenceComparison.IgnoreResultInCanTransfer = true;
            referenceComparison.SuppressReportTransfer = true;
        }
    }


    internal class RedoTrySetAlignedTargetCommand2 : IndexBasedUndoCommand<AutosarReferenceComparison> {
        public RedoTrySetAlignedTargetCommand2(IComparisonRoot root, AutosarReferenceComparison comparison) : base(root, comparison) {
        }

        public override void Undo() {

        }

        public override void Redo() {
            // Uses the same lookup as the first command; only the values written differ.
            AutosarReferenceComparison referenceComparison = GetComparison();
            referenceComparison.IgnoreResultInCanTransfer = false;
            referenceComparison.SuppressReportTransfer = false;
        }
    }
}
