#region Using Directives

using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.UICore.Commands;

#endregion

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands
{
    /// <summary>
    /// Represents a command to copy the selected elements from the left file to the right file.
    /// </summary>
    public class CopySelectionToRightButtonCommand : ButtonCommand
    {
        #region Constructors

        /// <inheritdoc/>
        public CopySelectionToRightButtonCommand(Core.Components.Component component) : base(component)
        {
            this.BaseCommand.AddIcon(Images.CopyToRight_16);
            this.BaseCommand.AddIcon(Images.CopyToRight_32);

            this.BaseCommand.Caption = Properties.Resources.CopyToRightButtonCaption;
            this.BaseCommand.Description = Properties.Resources.CopyToRightButtonDescription;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        protected override string CommandId
        {
            get
            {
                return "ComparisonViewer.Command.CopySelectionToRight";
            }
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override bool CanExecute()
        {
            ViewModel.ComparisonViewModel actualViewModel = ComparisonViewer.ActiveWindow?.ViewModel;
            // The copy is blocked while a source-to-target action is running or while the
            // comparison is only partial. Without an active window, there is nothing to copy.
            if (actualViewModel == null || actualViewModel.CurrentSourceToTargetAction != null || actualViewModel.HasPartialComparison)
            {
                return false;
            }

            // The focused item has the final say. This button only works when the item's own copy
            // command accepts the left side as the source.
            if (actualViewModel.FocusedItem != null && actualViewModel.FocusedItem.CopyToCommand.CanExecute(Side.Left))
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc/>
        public override void Execute()
        {
            // No null checks are made here. This relies on CanExecute having returned true, which
            // guarantees an active window and a focused item.
            ViewModel.ComparisonViewModel viewModel = ComparisonViewer.ActiveWindow.ViewModel;
            // The item's own command does the copy, so the toolbar and the item apply the same
            // rules.
            viewModel.FocusedItem.CopyToCommand.Execute(Side.Left);
        }

        #endregion
    }
}
