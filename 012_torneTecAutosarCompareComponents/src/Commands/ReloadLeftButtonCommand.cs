/*
 * Handles the reload-left button for an AutosarRootComparisonViewModel in the active window.
 * CanExecute requires that view model type, a complete comparison, a null
 * CurrentSourceToTargetAction and a loaded LeftFile. Execute does not call a reload method. It
 * writes the current LeftFileName back into the LeftFileName property, after returning early if
 * the view model is missing or the name is empty.
 */
#region Using Directives

using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.UICore.Commands;

#endregion

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands
{
    /// <summary>
    /// Represents a command to reload the left file.
    /// </summary>
    public class ReloadLeftButtonCommand : ButtonCommand
    {
        #region Constructors

        /// <inheritdoc/>
        public ReloadLeftButtonCommand(Core.Components.Component component) : base(component)
        {
            this.BaseCommand.AddIcon(Images.ReloadLeft_16);

            this.BaseCommand.Caption = Properties.Resources.ReloadLeftButtonCaption;
            this.BaseCommand.Description = Properties.Resources.ReloadLeftButtonDescription;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        protected override string CommandId
        {
            get
            {
                return "ComparisonViewer.Command.ReloadLeft";
            }
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override bool CanExecute()
        {
            AutosarRootComparisonViewModel viewModel = ComparisonViewer.ActiveWindow?.ViewModel as AutosarRootComparisonViewModel;
            // Only the left file is checked here, so a missing right file does not disable this
            // command.
            if (viewModel == null || viewModel.HasPartialComparison || viewModel.CurrentSourceToTargetAction != null || viewModel.LeftFile == null)
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc/>
        public override void Execute()
        {
            AutosarRootComparisonViewModel viewModel = ComparisonViewer.ActiveWindow?.ViewModel as AutosarRootComparisonViewModel;
            if (viewModel == null)
            {
                return;
            }

            // A null or empty name returns before the assignment, so this method never passes an
            // empty value to the setter.
            if (string.IsNullOrEmpty(viewModel.LeftFileName))
            {
                return;
            }

            string fileName = viewModel.LeftFileName;
            viewModel.LeftFileName = fileName;
        }

        #endregion
    }
}
