/*
 * Backs the general options page. The constructor copies two flags from ComparisonViewerOptions
 * and the container order flag from ComparisonViewer.Comparator, the properties record edits and
 * set IsModified, and SaveChanges writes all three values back. When the container order flag has
 * changed, SaveChanges first shows a warning that the option only takes effect after a restart.
 */
using torneTec.AutosarCompare.Components.ComparisonViewer.Messages;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.Core.Settings;
using torneTec.AutosarCompare.UICore.ViewModels;
using System.ComponentModel;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Options
{
    /// <summary>
    /// The option page for general options.
    /// </summary>
    public class GeneralViewModel : OptionsViewModel
    {
        #region fields
        /// <summary>
        /// Edited copies of the settings; nothing is stored until SaveChanges runs.
        /// </summary>
        private bool showStartPageOnStartup;
        private bool transferContinuationSkipAlways;
        private bool preserveEcucContainerOrder;
        #endregion

        #region constructor

        /// <summary>
        /// The fields are assigned directly, so reading the stored values leaves IsModified false
        /// and raises no notifications.
        /// </summary>
        public GeneralViewModel() : base()
        {
            IsModified = false;

            showStartPageOnStartup = ComparisonViewerOptions.ShowStartPageOnStartup.Value;
            transferContinuationSkipAlways = ComparisonViewerOptions.TransferContinuationSkipAlways.Value;
            // Unlike the other two values, this one is read from the comparator's setting rather
            // than from ComparisonViewerOptions.
            preserveEcucContainerOrder = ComparisonViewer.Comparator.PreserveEcucContainerOrder.Value;
        }

        #endregion constructor

        #region properties

        [DisplayName("TransferContinuationSkipAlways")]
        public bool TransferContinuationSkipAlways
        {
            get => transferContinuationSkipAlways;
            set
            {
                // An unchanged value is ignored, so IsModified is only set by a real change; the
                // other two setters follow the same rule.
                if (transferContinuationSkipAlways != value)
                {
                    transferContinuationSkipAlways = value;
                    IsModified = true;
                    OnPropertyChanged("TransferContinuationSkipAlways");
                }
            }
        }

        [DisplayName("ShowStartPageOnStartup")]
        public bool ShowStartPageOnStartup
        {
            get => showStartPageOnStartup;
            set
            {
                if (showStartPageOnStartup != value)
                {
                    showStartPageOnStartup = value;
                    IsModified = true;
                    OnPropertyChanged("ShowStartPageOnStartup");
                }
            }
        }

        public bool PreserveEcucContainerOrder
        {
            get => preserveEcucContainerOrder;
            set
            {
                if(preserveEcucContainerOrder != value)
                {
                    preserveEcucContainerOrder = value;
                    IsModified = true;
                    OnPropertyChanged("PreserveEcucContainerOrder");
                }
            }
        }

        #endregion properties

        #region public methods

        public override bool Validate()
        {
            return ErrorCount == 0;
        }

        public override void SaveChanges()
        {
            // This check must run before the value is stored a few lines below, because afterwards
            // the stored and edited values would be equal. For example, stored false and edited
            // true shows the warning once, and then true is written.
            if (ComparisonViewer.Comparator.PreserveEcucContainerOrder.Value != PreserveEcucContainerOrder)
            {
                // The message gets the container order label as its only parameter, which names
                // the changed option in the warning.
                ComparisonViewerMessages.RestartDarcToTakeEffect(new MessageParameter(Properties.Resources.PreserveEcucContainerOrderLabel)).Submit().Display();
            }

            // The other two flags are stored without any notice.
            ComparisonViewerOptions.ShowStartPageOnStartup.Value = ShowStartPageOnStartup;
            ComparisonViewerOptions.TransferContinuationSkipAlways.Value = TransferContinuationSkipAlways;
            ComparisonViewer.Comparator.PreserveEcucContainerOrder.Value = PreserveEcucContainerOrder;

            IsModified = false;
        }


        public override void ShowHelp()
        {
            AppEnvironment.ShowHelp(AppModules.Components.ComparisonViewer, HelpContexts.GeneralOptions);
        }

        /// <summary>
        /// Nothing needs undoing on close, because edits only reach the settings in SaveChanges.
        /// </summary>
        public override void OnClosing()
        {
        }

        public override string Title
        {
            get => Properties.Resources.GeneralOptionsTitle;
        }
        #endregion public methods
    }
}
