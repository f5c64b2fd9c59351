/*
 * Moves the active comparison window one step back through its navigation history, a linked
 * sequence of entries whose values can stop being alive. CanExecute and Execute do the same
 * backward walk. Starting at the entry before CurrentNavigationItem, they skip entries whose value
 * is not alive until they reach a live one or run past the start of the list. Execute then locates
 * that entry's value and makes that entry the current item.
 */
#region Using Directives

using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Core.Collections;
using torneTec.AutosarCompare.UICore.Commands;

#endregion

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands
{
    /// <summary>
    /// Represents a command to navigate back in the navigation history.
    /// </summary>
    public class NavigateBackButtonCommand : ButtonCommand
    {
        #region Constructors

        /// <inheritdoc/>
        public NavigateBackButtonCommand(Core.Components.Component component) : base(component)
        {
            this.BaseCommand.AddIcon(Images.NavigateBack_16);

            this.BaseCommand.Caption = Properties.Resources.NavigateBackButtonCaption;
            this.BaseCommand.Description = Properties.Resources.NavigateBackButtonDescription;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        protected override string CommandId
        {
            get
            {
                return "ComparisonViewer.Command.NavigateBack";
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

            // At the first entry there is nothing before it, so this check returns before the walk
            // below.
            if (actualViewModel.CurrentNavigationItem == actualViewModel.NavigationHistory.First)
            {
                return false;
            }

            var previousNavigationItem = actualViewModel.CurrentNavigationItem.Previous;
            // Example: history A, B, C with C current and B no longer alive. The walk passes over
            // B and lands on A, so the command is enabled. If A were also not alive, the walk
            // would end at null and the command would be disabled.
            while (previousNavigationItem != null && !previousNavigationItem.Value.IsAlive)
            {
                previousNavigationItem = previousNavigationItem.Previous;
            }

            if (previousNavigationItem == null)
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
                var previousNavigationItem = actualViewModel.CurrentNavigationItem.Previous;
                while (previousNavigationItem != null && !previousNavigationItem.Value.IsAlive)
                {
                    previousNavigationItem = previousNavigationItem.Previous;
                }

                if (previousNavigationItem != null)
                {
                    // The flag is set before Locate and cleared only after CurrentNavigationItem
                    // points at the found entry, so everything done during the jump happens with
                    // tracking suppressed.
                    actualViewModel.SuppressNavigationTracking = true;
                    ComparisonViewer.Locate(previousNavigationItem.Value);
                    actualViewModel.CurrentNavigationItem = previousNavigationItem;
                    actualViewModel.SuppressNavigationTracking = false;
                }
            }
        }

        #endregion
    }
}
