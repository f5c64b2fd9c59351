/*
 * Defines the rule-based merge button for the active comparison window. CanExecute enables it only
 * when a view model exists, CurrentSourceToTargetAction is null, the comparison is not partial,
 * and neither the left nor the right side is read-only. If any one of these conditions fails, the
 * button is disabled.
 */
#region Using Directives

using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.UICore.Commands;
#endregion

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands
{
    /// <summary>
    /// Represents a command to merge the files rule based.
    /// </summary>
    public class MergeRuleBasedButtonCommand : ButtonCommand
    {
        #region Constructors

        /// <inheritdoc/>
        public MergeRuleBasedButtonCommand(Core.Components.Component component) : base(component)
        {
            this.BaseCommand.AddIcon(Images.MergeRuleBased_16);
            this.BaseCommand.AddIcon(Images.MergeRuleBased_32);

            this.BaseCommand.Caption = Properties.Resources.MergeRuleBasedButtonCaption;
            this.BaseCommand.Description = Properties.Resources.MergeRuleBasedButtonDescription;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        protected override string CommandId
        {
            get
            {
                return "ComparisonViewer.Command.MergeRuleBased";
            }
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override bool CanExecute()
        {
            ViewModel.ComparisonViewModel actualViewModel = ComparisonViewer.ActiveWindow?.ViewModel;
            // Both read-only flags are checked. A comparison with a writable left side and a
            // read-only right side therefore still keeps the button disabled.
            if (actualViewModel == null
                || actualViewModel.CurrentSourceToTargetAction != null
                || actualViewModel.HasPartialComparison
                || actualViewModel.IsLeftReadOnly
                || actualViewModel.IsRightReadOnly)
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc/>
        public override void Execute()
        {
        }

        #endregion
    }
}
