/*
 * Presents one MATLAB connection of an installation. When the owning installation shows
 * differences, it also shows a line telling how that connection differs in the compared
 * configuration. The parent installation view model supplies both the switch and the deviation
 * data. UpdateComparableInfo must be called again after either changes, because nothing here
 * watches them.
 */
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using torneTec.SessionManager.Configuration;

namespace torneTec.InstallationManager.Core.ViewModels.Configuration
{
    /// <summary>View model of a MATLAB connection of an installation in an installations configuration.</summary>
    public class MatlabViewModel : INotifyPropertyChanged
    {
        private readonly InstallationConfigurationViewModel installation;
        private string installationComparableInfo;
        private Visibility installationComparableInfoVisibility = Visibility.Collapsed;

        /// <summary>
        /// Keeps the parent installation so that its ShowDifferences flag and Deviation can be read
        /// each time UpdateComparableInfo runs.
        /// </summary>
        internal MatlabViewModel(MatlabConfigurationInfo wrappedItem, InstallationConfigurationViewModel installation)
        {
            WrappedItem = wrappedItem;
            this.installation = installation;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public MatlabConfigurationInfo WrappedItem { get; }

        /// <summary>Version and release, e.g. "9.14 (R2023a)".</summary>
        public string DisplayVersion => WrappedItem.ToDisplayVersion();

        public bool Preferred => WrappedItem.Preferred;

        public string InstallationComparableInfo
        {
            get => this.installationComparableInfo;
            private set { this.installationComparableInfo = value; OnPropertyChanged(); }
        }

        public Visibility InstallationComparableInfoVisibility
        {
            get => this.installationComparableInfoVisibility;
            private set { this.installationComparableInfoVisibility = value; OnPropertyChanged(); }
        }

        /// <summary>Shows how the connection differs in the compared configuration (the installation's deviation).</summary>
        internal void UpdateComparableInfo()
        {
            // The line is hidden first so that no early return leaves a stale message visible; the
            // text itself is not cleared.
            InstallationComparableInfoVisibility = Visibility.Collapsed;
            // The connection is matched on both version and release. With differences off, or with
            // any link of the chain null, no deviation is found.
            MatlabDeviationInfo deviation = this.installation.ShowDifferences
                ? this.installation.Deviation?.Deviation?.MatlabIntegrations?.FirstOrDefault(item => item.Version == WrappedItem.Version && item.Release == WrappedItem.Release)
                : null;
            if (deviation?.Deviation == null)
            {
                return;
            }
            string prefix = InstallationsConfigurationViewModel.ShowDifferenceDisplayStringPrefix;
            // Only the first specified difference is shown, checked in this order: missing,
            // connection state, preference. For example, if Installed is specified and true and
            // IsIntegrated is specified and false, the line is the prefix followed by "This MATLAB
            // installation is not connected".
            if (deviation.Deviation.InstalledSpecified && !deviation.Deviation.Installed)
            {
                InstallationComparableInfo = $"{prefix} This MATLAB installation is not available";
            }
            else if (deviation.Deviation.IsIntegratedSpecified)
            {
                InstallationComparableInfo = deviation.Deviation.IsIntegrated ? $"{prefix} This MATLAB installation is connected" : $"{prefix} This MATLAB installation is not connected";
            }
            else if (deviation.Deviation.PreferredSpecified)
            {
                InstallationComparableInfo = deviation.Deviation.Preferred ? $"{prefix} This MATLAB installation is preferred" : $"{prefix} This MATLAB installation is not preferred";
            }
            else
            {
                // A deviation with none of the three fields specified shows nothing.
                return;
            }
            InstallationComparableInfoVisibility = Visibility.Visible;
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
