/*
 * Drives the expand-all-diffs toolbar button for the active comparison window. CanExecute enables
 * it once the active window has a view model with at least one of the two files set. A window with
 * only the left file or only the right file still qualifies. Execute shows an indeterminate
 * progress indicator while it asks the view model to expand every diff, and does nothing if no
 * window is active by then.
 */
#region Using Directives

using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Core.UserFeedback;
using torneTec.AutosarCompare.UICore.Commands;
#endregion

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands
{
    /// <summary>
    /// Represents a command to expand all diffs.
    /// </summary>
    public class ExpandDiffsButtonCommand : ButtonCommand
    {
        #region Constructors

        /// <inheritdoc/>
        public ExpandDiffsButtonCommand(Core.Components.Component component) : base(component)
        {
            this.BaseCommand.AddIcon(Images.ExpandDiffs_16);
            this.BaseCommand.AddIcon(Images.ExpandDiffs_32);

            this.BaseCommand.Caption = Properties.Resources.ExpandDiffsButtonCaption;
            this.BaseCommand.Description = Properties.Resources.ExpandDiffsButtonDescription;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        protected override string CommandId
        {
            get
            {
                return "ComparisonViewer.Command.ExpandDiffs";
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
            // The using block disposes the progress indicator when the block ends, including on
            // the early return below, so the indicator does not stay open after the method
            // returns.
            using (ProgressReporter.Indeterminate(Properties.Resources.ExpandProgressDescription))
            {
                DocumentWindow.ComparisonDocumentWindow actualWindow = ComparisonViewer.ActiveWindow;
                if (actualWindow == null)
                {
                    return;
                }

                actualWindow.ViewModel.ExpandAllDiffs();
            }
        }

        #endregion
    }
}
