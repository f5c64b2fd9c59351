/*
 * Moves focus in the active comparison window to the previous item that differs on either side and
 * can be transferred. The search uses the view model's GetPrevious with the same predicate as the
 * next-diff command. When no item matches, a no-further-diffs message is submitted and displayed.
 * Otherwise the item's parent branch is expanded and the item becomes FocusedItem.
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
    /// Represents a command to navigate to the previous diff.
    /// </summary>
    public class NavigatePreviousDiffButtonCommand : ButtonCommand
    {
        #region Constructors

        /// <inheritdoc/>
        public NavigatePreviousDiffButtonCommand(Core.Components.Component component) : base(component)
        {
            this.BaseCommand.AddIcon(Images.NavigatePreviousDiff_16);
            this.BaseCommand.AddIcon(Images.NavigatePreviousDiff_32);

            this.BaseCommand.Caption = Properties.Resources.NavigatePreviousDiffButtonCaption;
            this.BaseCommand.Description = Properties.Resources.NavigatePreviousDiffButtonDescription;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        protected override string CommandId
        {
            get
            {
                return "ComparisonViewer.Command.NavigatePreviousDiff";
            }
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override bool CanExecute()
        {
            var firstItem = ComparisonViewer.ActiveWindow?.ViewModel.Items.FirstOrDefault();
            // Availability depends only on the first item of Items being an indirect diff on
            // either side. An empty list or a missing window gives false through the
            // null-conditional chain.
            return firstItem != null && (firstItem.IsLeftIndirectDiff || firstItem.IsRightIndirectDiff);
        }

        /// <inheritdoc/>
        public override void Execute()
        {
            Controls.DiffMergeItem nextDiff = ComparisonViewer.ActiveWindow.ViewModel.GetPrevious(predicate: (item) => (item.IsLeftDiff || item.IsRightDiff) && item.CanTransfer);

            if (nextDiff == null)
            {
                ComparisonViewerMessages.NoFurtherDiffsFound().Submit().Display();
            }
            else
            {
                // The parent branch is expanded before focus is assigned, so the focused item sits
                // inside an expanded branch.
                nextDiff.ExpandParentBranch();

                ComparisonViewer.ActiveWindow.ViewModel.FocusedItem = nextDiff;
            }
        }

        #endregion
    }
}
