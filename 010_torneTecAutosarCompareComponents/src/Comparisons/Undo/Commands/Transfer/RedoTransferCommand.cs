/*
 * Redo-only command that repeats a transfer on the comparison found by index path, using the
 * stored source side, depth and transfer type. Undo does nothing.
 */
using torneTec.AutosarCompare.Components.Comparator.Exceptions;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer {
    internal class RedoTransferCommand : IndexBasedUndoCommand<IComparison> {
        public Side SourceSide { get; }

        public TransferDepth Depth { get; }

        public TransferType Type { get; }


        public RedoTransferCommand(IComparisonRoot root, IComparison comparison, Side sourceSide, TransferDepth depth, TransferType type) : base(root, comparison) {
            SourceSide = sourceSide;
            Depth = depth;
            Type = type;
        }

        public override void Undo() {

        }

        public override void Redo() {
            // Only a TransferFailedException whose IsFatalError is false is caught. A fatal one,
            // or any other exception type, leaves Redo and reaches the caller.
            try {
                IComparison comparison = GetComparison();
                comparison.Transfer(SourceSide, Depth, Type);
            }
            catch(TransferFailedException ex) when(!ex.IsFatalError) {
                /* Warning occurred while transfering. It was already reported through TransferProtocol.
				 * Do nothing to allow the execution of redo stack.
				 */
            }
        }
    }
}
