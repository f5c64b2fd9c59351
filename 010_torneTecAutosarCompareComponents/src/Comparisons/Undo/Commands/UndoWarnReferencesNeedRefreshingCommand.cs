/*
 * Undo-only counterpart of the redo warning command. It submits the references-need-refreshing
 * message for the stored root when undone and does nothing on Redo.
 */
using torneTec.AutosarCompare.Core.Undo;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    #region Undo=>warn, redo=>none
    internal class UndoWarnReferencesNeedRefreshingCommand : UndoCommand {
        readonly IAutosarRootComparison root;

        public UndoWarnReferencesNeedRefreshingCommand(IAutosarRootComparison root) {
            this.root = root;
        }

        public override void Undo() {
            TransferProtocol.SubmitReferencesNeedRefreshingMessage(root);
        }

        public override void Redo() {

        }
    }
    #endregion
}
