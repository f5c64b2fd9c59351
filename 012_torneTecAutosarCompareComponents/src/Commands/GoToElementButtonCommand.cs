/*
 * Backs a toggle button that opens the Go To Element popup of the active comparison window. The
 * checked state is not stored in the command: IsChecked reads IsGoToElementPopupVisible from the
 * active view model, so the button mirrors the popup however it was opened or closed. Execute only
 * ever sets the flag to true, so pressing the button while the popup is already shown leaves it
 * open.
 */
#region Using Directives

using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.UICore.Commands;

#endregion

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands
{
    /// <summary>
    /// Represents a command to open the Go To Element.
    /// </summary>
    public class GoToElementButtonCommand : ToggleButtonCommand
    {
        #region Constructors

        /// <inheritdoc/>
        public GoToElementButtonCommand(Core.Components.Component component) : base(component)
        {
            this.BaseCommand.AddIcon(Images.GoToElement_16);
            this.BaseCommand.AddIcon(Images.GoToElement_32);

            this.BaseCommand.Caption = Properties.Resources.GoToElementButtonCaption;
            this.BaseCommand.Description = Properties.Resources.GoToElementButtonDescription;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        protected override string CommandId
        {
            get
            {
                return "ComparisonViewer.Command.GoToElement";
            }
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override bool CanExecute()
        {
            ViewModel.ComparisonViewModel actualViewModel = ComparisonViewer.ActiveWindow?.ViewModel;
            if (actualViewModel == null || (actualViewModel.LeftFile == null && actualViewModel.RightFile == null))
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc/>
        public override void Execute()
        {
            if (ComparisonViewer.ActiveWindow?.ViewModel != null)
            {
                if (!this.IsChecked())
                {
                    ComparisonViewer.ActiveWindow.ViewModel.IsGoToElementPopupVisible = true;
                }
            }
        }

        /// <inheritdoc/>
        public override bool IsChecked()
        {
            // With no active window or no view model the null-conditional chain yields null, and
            // the ?? turns that into false, so the button shows as unchecked.
            return ComparisonViewer.ActiveWindow?.ViewModel?.IsGoToElementPopupVisible ?? false;
        }

        #endregion
    }
}
