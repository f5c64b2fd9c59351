/*
 * Moves the active comparison window one step forward through its navigation history. It mirrors
 * the back command: starting at the entry after CurrentNavigationItem, it follows Next links and
 * skips entries whose value is no longer alive. The command is enabled only if the walk finds a
 * live entry. Execute repeats the same walk, locates the found value and makes that entry current.
 */
#region Using Directives

using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Core.Collections;
using torneTec.AutosarCompare.UICore.Commands;

#endregion

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands
{
    /// <summary>
    /// Represents a command to navigate forward in the navigation history.
    /// </summary>
    public class NavigateForwardButtonCommand : ButtonCommand
    {
        #region Constructors

        /// <inheritdoc/>
        public NavigateForwardButtonCommand(Core.Components.Component component) : base(component)
        {
            this.BaseCommand.AddIcon(Images.NavigateForward_16);

            this.BaseCommand.Caption = Properties.Resources.NavigateForwardButtonCaption;
            this.BaseCommand.Description = Properties.Resources.NavigateForwardButtonDescription;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        protected override string CommandId
        {
            get
            {
                return "ComparisonViewer.Command.NavigateForward";
            }
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override bool CanExecute()
        {
            ViewModel.ComparisonViewModel actualViewModel = ComparisonViewer.ActiveWindow?.ViewModel;
            if (actualViewModel == null)
            {
                return false;
            }

            if (!actualViewModel.NavigationHistory.Any())
            {
                return false;
            }

            if (actualViewModel.CurrentNavigationItem == null)
            {
                return false;
            }

            // At the last entry there is no Next to follow, so the command is disabled without
            // walking.
            if (actualViewModel.CurrentNavigationItem == actualViewModel.NavigationHistory.Last)
            {
                return false;
            }

            var nextNavigationItem = actualViewModel.CurrentNavigationItem.Next;
            // Example: history A, B, C, D with A current, B and C not alive, and D alive. The walk
            // skips B and C and stops at D. If D were also not alive, the walk would run off the
            // end and return null.
            while (nextNavigationItem != null && !nextNavigationItem.Value.IsAlive)
            {
                nextNavigationItem = nextNavigationItem.Next;
            }

            if (nextNavigationItem == null)
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc/>
        public override void Execute()
        {
            ViewModel.ComparisonViewModel actualViewModel = ComparisonViewer.ActiveWindow?.ViewModel;
            if (actualViewModel != null && actualViewModel.NavigationHistory.Any())
            {
                var nextNavigationItem = actualViewModel.CurrentNavigationItem.Next;
                while (nextNavigationItem != null && !nextNavigationItem.Value.IsAlive)
                {
                    nextNavigationItem = nextNavigationItem.Next;
                }

                if (nextNavigationItem != null)
                {
                    // Suppression covers both the Locate call and the update of
                    // CurrentNavigationItem. It is cleared only after the current entry already
                    // points at the live node found above.
                    actualViewModel.SuppressNavigationTracking = true;
                    ComparisonViewer.Locate(nextNavigationItem.Value);
                    actualViewModel.CurrentNavigationItem = nextNavigationItem;
                    actualViewModel.SuppressNavigationTracking = false;
                }
            }
        }

        #endregion
    }
}
