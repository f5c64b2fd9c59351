/*
 * Reloads both documents of the active comparison window, but only when its view model is an
 * AutosarRootComparisonViewModel. For any other view model type the as-cast yields null, so
 * CanExecute returns false and Execute does nothing. The button is also disabled for a partial
 * comparison, while CurrentSourceToTargetAction is non-null, or when neither file is loaded. One
 * loaded file is enough to enable it.
 */
#region Using Directives

using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.UICore.Commands;

#endregion

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands
{
    /// <summary>
    /// Represents a command to reload both files from their original locations.
    /// </summary>
    public class ReloadButtonCommand : ButtonCommand
    {
        #region Constructors

        /// <inheritdoc/>
        public ReloadButtonCommand(Core.Components.Component component) : base(component)
        {
            this.BaseCommand.AddIcon(Images.Reload_16);
            this.BaseCommand.AddIcon(Images.Reload_32);

            this.BaseCommand.Caption = Properties.Resources.ReloadButtonCaption;
            this.BaseCommand.Description = Properties.Resources.ReloadButtonDescription;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        protected override string CommandId
        {
            get
            {
                return "ComparisonViewer.Command.Reload";
            }
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override bool CanExecute()
        {
            AutosarRootComparisonViewModel viewModel = ComparisonViewer.ActiveWindow?.ViewModel as AutosarRootComparisonViewModel;
            // Example: with LeftFile set and RightFile null the last term is false, so if nothing
            // else blocks it the command is enabled.
            if (viewModel == null || viewModel.HasPartialComparison || viewModel.CurrentSourceToTargetAction != null || (viewModel.LeftFile == null && viewModel.RightFile == null))
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc/>
        public override void Execute()
        {
            (ComparisonViewer.ActiveWindow?.ViewModel as AutosarRootComparisonViewModel)?.ReloadDocuments();
        }

        #endregion
    }
}
