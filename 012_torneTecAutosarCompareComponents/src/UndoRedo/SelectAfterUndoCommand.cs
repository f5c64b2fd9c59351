/*
 * Remembers which comparison item had focus when the command was created. On undo it expands that
 * item's ancestors and focuses it again; redo does nothing.
 */
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.Common.UndoService;
using System.Linq;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.UndoRedo
{
    internal class SelectAfterUndoCommand : IUndoCommand
    {
        private ComparisonViewModel comparisonViewModel;
        private IndexedBaseDiffMergeItem focusedItem;

        public SelectAfterUndoCommand(ComparisonViewModel comparisonViewModel)
        {
            this.comparisonViewModel = comparisonViewModel;
            if (this.comparisonViewModel.FocusedItem == null)
            {
                return;
            }

            // Single throws unless Items holds exactly one root item.
            this.focusedItem = new IndexedBaseDiffMergeItem(
                comparisonViewModel.Items.Single(),
                this.comparisonViewModel.FocusedItem);
        }

        public void Undo()
        {
            if (this.focusedItem == null)
            {
                return;
            }

            // Expand Parents if exist and not expanded
            var parent = this.focusedItem.Item.Parent;
            // The walk stops at the first ancestor already expanded on both sides, and higher
            // ancestors are left as they are. For example, if the parent is expanded only on the
            // right and the grandparent on both sides, only the parent gets IsLeftExpanded set.
            while (parent != null && (!parent.IsLeftExpanded || !parent.IsRightExpanded))
            {
                parent.IsLeftExpanded = true;
                parent = parent.Parent;
            }

            this.comparisonViewModel.FocusedItem = this.focusedItem.Item;
        }

        public void Redo()
        {
        }

        public void OnNextAdd()
        {
            // Nothing to do
        }
    }
}
