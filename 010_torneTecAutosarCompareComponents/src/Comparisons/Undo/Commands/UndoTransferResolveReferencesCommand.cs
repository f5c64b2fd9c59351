/*
 * Undo-only command that resolves references on the stored side of the comparison root when
 * undone. Redo does nothing.
 */
using torneTec.AutosarCompare.Core.Undo;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoTransferResolveReferencesCommand : UndoCommand {
        public IComparisonRoot Root { get; }

        public Side Side { get; }


        public UndoTransferResolveReferencesCommand(IComparisonRoot root, Side side) {
            Root = root;
            Side = side;
        }

        public override void Undo() {
            Root.ResolveReferences(Side);
        }

        public override void Redo() {

        }
    }
}
