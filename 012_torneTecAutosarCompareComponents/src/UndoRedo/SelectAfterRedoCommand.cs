using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.Controls;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.Common.UndoService;
using System.Linq;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.UndoRedo
{
    /// <summary>
    /// Stores the focused item when recording ends, and restores it on redo only.
    /// </summary>
    internal class SelectAfterRedoCommand : IUndoCommand
    {
        private ComparisonViewModel comparisonViewModel;
        private IndexedBaseDiffMergeItem focusedItem;

        /// <summary>
        /// Precondition: Items holds exactly one root item, otherwise Single throws.
        /// </summary>
        public SelectAfterRedoCommand(ComparisonViewModel comparisonViewModel)
        {
            this.comparisonViewModel = comparisonViewModel;
            if (this.comparisonViewModel.FocusedItem == null)
            {
                return;
            }

            // The focused item may be gone because it was removed or moved (or replaced).
            // Try to find a parent item in the hierarchy, usually it is finished with the root element.
            var item = this.comparisonViewModel.FocusedItem;
            // Walks up until it reaches an item that is still in its parent's children and whose
            // comparison is alive; if none is found, item becomes null.
            while (
                item != null    // "null" is not an item ...
                && (
                    // Found a parent item, but it isn't part of it's parent anymore (removed or replaced).
                    (
                        item.Parent != null
                        && !item.Parent.Children.Contains(item)
                    )
                    // or the comparison of the item is no longer alive
                    || !item.Comparison.IsAlive
                )
            )
            {
                // Item was removed or moved/replaced (by id)
                item = item.Parent;
            }

            this.focusedItem = new IndexedBaseDiffMergeItem(
                comparisonViewModel.Items.Single(),
                item);
        }

        public void Undo()
        {
        }

        public void Redo()
        {
            if (this.focusedItem == null)
            {
                return;
            }

            // Expand Parents if exist and not expanded
            var parent = this.focusedItem.Item.Parent;
            // Stops at the first ancestor that is already expanded on both sides. Only the left
            // side is expanded here.
            while (parent != null && (!parent.IsLeftExpanded || !parent.IsRightExpanded))
            {
                parent.IsLeftExpanded = true;
                parent = parent.Parent;
            }

            this.comparisonViewModel.FocusedItem = this.focusedItem.Item;
        }

        public void OnNextAdd()
        {
            // Nothing to do
        }
    }
}
