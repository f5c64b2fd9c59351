/*
 * Redo-only command that submits the references-need-refreshing message through TransferProtocol
 * for the stored root each time it is redone. Undo leaves everything unchanged.
 */
using torneTec.AutosarCompare.Core.Undo;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class RedoWarnReferencesNeedRefreshingCommand : UndoCommand {
        readonly IAutosarRootComparison root;

        public RedoWarnReferencesNeedRefreshingCommand(IAutosarRootComparison root) {
            this.root = root;
        }

        public override void Undo() {

        }

        public override void Redo() {
            TransferProtocol.SubmitReferencesNeedRefreshingMessage(root);
        }
    }
}
