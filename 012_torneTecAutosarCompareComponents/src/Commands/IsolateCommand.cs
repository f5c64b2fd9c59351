/*
 * Forwards the Isolate action from the command bar to the item that has focus in the active
 * comparison window. CanExecute and Execute both pass the view model's FocusedSide to the item's
 * own IsolateCommand, so each item decides for each side whether isolation is allowed and what it
 * does. The command is disabled when there is no view model, when CurrentSourceToTargetAction is
 * non-null, or when the view model reports a partial comparison.
 */
#region Using Directives

using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.UICore.Commands;

#endregion

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands
{
    /// <summary>
    /// Represents the Isolate Command.
    /// </summary>
    public class IsolateCommand : ButtonCommand
    {
        #region Constructors

        /// <inheritdoc/>
        public IsolateCommand(Core.Components.Component component) : base(component)
        {
            this.BaseCommand.AddIcon(Images.Isolate_16);

            this.BaseCommand.Caption = Properties.Resources.IsolateContextMenuHeader;
            this.BaseCommand.Description = Properties.Resources.IsolateCommandDescription;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        protected override string CommandId
        {
            get
            {
                return "ComparisonViewer.Command.Isolate";
            }
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override bool CanExecute()
        {
            ViewModel.ComparisonViewModel actualViewModel = ComparisonViewer.ActiveWindow?.ViewModel;
            if (actualViewModel == null || actualViewModel.CurrentSourceToTargetAction != null || actualViewModel.HasPartialComparison)
            {
                return false;
            }

            Controls.DiffMergeItem item = actualViewModel.FocusedItem;

            if (item != null && item.IsolateCommand.CanExecute(actualViewModel.FocusedSide))
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc/>
        public override void Execute()
        {
            ViewModel.ComparisonViewModel viewModel = ComparisonViewer.ActiveWindow?.ViewModel;

            // With no view model the null-conditional operator skips the call. CanExecute requires
            // a non-null FocusedItem before it enables the command.
            viewModel?.FocusedItem.IsolateCommand.Execute(viewModel.FocusedSide);
        }

        #endregion
    }
}
