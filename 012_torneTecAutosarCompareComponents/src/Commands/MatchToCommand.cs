/*
 * Forwards the Match To action to the focused item of the active comparison window. The view
 * model's FocusedSide is the argument to both the item's MatchToCommand.CanExecute and its
 * Execute. Availability uses the same gate as the Isolate command: no view model, a non-null
 * CurrentSourceToTargetAction or a partial comparison disables the command before the item is
 * consulted.
 */
#region Using Directives

using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.UICore.Commands;

#endregion

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands
{
    /// <summary>
    /// Represents the Match To Command.
    /// </summary>
    public class MatchToCommand : ButtonCommand
    {
        #region Constructors

        /// <inheritdoc/>
        public MatchToCommand(Core.Components.Component component) : base(component)
        {
            this.BaseCommand.AddIcon(Images.AlignWith_16);
            this.BaseCommand.AddIcon(Images.AlignWith_16);

            this.BaseCommand.Caption = Properties.Resources.MatchToContextMenuHeader;
            this.BaseCommand.Description = Properties.Resources.MatchToCommandDescription;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        protected override string CommandId
        {
            get
            {
                return "ComparisonViewer.Command.MatchTo";
            }
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override bool CanExecute()
        {
            ViewModel.ComparisonViewModel actualViewModel = ComparisonViewer.ActiveWindow?.ViewModel;
            // These checks run first, so the item's own command is queried only for a complete
            // comparison whose CurrentSourceToTargetAction is null.
            if (actualViewModel == null || actualViewModel.CurrentSourceToTargetAction != null || actualViewModel.HasPartialComparison)
            {
                return false;
            }

            Controls.DiffMergeItem item = actualViewModel.FocusedItem;

            if (item != null && item.MatchToCommand.CanExecute(actualViewModel.FocusedSide))
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc/>
        public override void Execute()
        {
            ViewModel.ComparisonViewModel viewModel = ComparisonViewer.ActiveWindow?.ViewModel;

            // FocusedSide is read when the command executes, so the side passed is the one focused
            // when the button is pressed.
            viewModel?.FocusedItem.MatchToCommand.Execute(viewModel.FocusedSide);
        }

        #endregion
    }
}
