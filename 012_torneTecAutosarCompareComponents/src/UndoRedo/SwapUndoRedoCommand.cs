/*
 * Records a swap of the root comparison view model's properties as one undoable step.
 */
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.Common.UndoService;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.UndoRedo
{
    internal class SwapUndoRedoCommand : IUndoCommand
    {
        private AutosarRootComparisonViewModel autosarRootComparisonViewModel;

        public SwapUndoRedoCommand(AutosarRootComparisonViewModel autosarRootComparisonViewModel)
        {
            this.autosarRootComparisonViewModel = autosarRootComparisonViewModel;
        }

        /// <summary>
        /// Undo and Redo both call SwapViewModelProperties, relying on a second swap restoring what
        /// the first one changed.
        /// </summary>
        public void Undo()
        {
            this.autosarRootComparisonViewModel.SwapViewModelProperties();
        }

        public void Redo()
        {
            this.autosarRootComparisonViewModel.SwapViewModelProperties();
        }

        public void OnNextAdd()
        {
            // Nothing to do
        }
    }
}
