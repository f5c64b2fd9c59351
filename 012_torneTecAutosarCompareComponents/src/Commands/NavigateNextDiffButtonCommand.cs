/*
 * Moves focus in the active comparison window to the next item that differs on either side and can
 * be transferred. The view model's GetNext does the search with a predicate. The found item has
 * its parent branch expanded before it becomes the FocusedItem. If nothing matches, a
 * no-further-diffs message is submitted and displayed instead.
 */
#region Using Directives

using System.Linq;

using torneTec.AutosarCompare.Components.ComparisonViewer.Messages;
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.UICore.Commands;

#endregion

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands
{
    /// <summary>
    /// Represents a command to navigate to the next diff.
    /// </summary>
    public class NavigateNextDiffButtonCommand : ButtonCommand
    {
        #region Constructors

        /// <inheritdoc/>
        public NavigateNextDiffButtonCommand(Core.Components.Component component) : base(component)
        {
            this.BaseCommand.AddIcon(Images.NavigateNextDiff_16);
            this.BaseCommand.AddIcon(Images.NavigateNextDiff_32);

            this.BaseCommand.Caption = Properties.Resources.NavigateNextDiffButtonCaption;
            this.BaseCommand.Description = Properties.Resources.NavigateNextDiffButtonDescription;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        protected override string CommandId
        {
            get
            {
                return "ComparisonViewer.Command.NavigateNextDiff";
            }
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override bool CanExecute()
        {
            var firstItem = ComparisonViewer.ActiveWindow?.ViewModel.Items.FirstOrDefault();
            // Availability is decided by the first entry in Items alone: it must exist and be
            // flagged as an indirect diff on the left or the right. An empty Items list or a
            // missing active window makes the null-conditional chain yield null, which disables
            // the button.
            return firstItem != null && (firstItem.IsLeftIndirectDiff || firstItem.IsRightIndirectDiff);
        }

        /// <inheritdoc/>
        public override void Execute()
        {
            Controls.DiffMergeItem nextDiff = ComparisonViewer.ActiveWindow.ViewModel.GetNext(predicate: (item) => (item.IsLeftDiff || item.IsRightDiff) && item.CanTransfer);

            if (nextDiff == null)
            {
                ComparisonViewerMessages.NoFurtherDiffsFound().Submit().Display();
            }
            else
            {
                // The parent branch is expanded first, so the item is inside an expanded branch
                // when it receives focus.
                nextDiff.ExpandParentBranch();

                ComparisonViewer.ActiveWindow.ViewModel.FocusedItem = nextDiff;
            }
        }

        #endregion
    }
}
