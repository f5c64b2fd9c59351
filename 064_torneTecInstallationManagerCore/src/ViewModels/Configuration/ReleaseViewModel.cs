/*
 * Groups the installation configurations of one release under the release name and keeps a link to
 * the enclosing installations configuration; its constructor is internal.
 */
using System.Collections.ObjectModel;

namespace torneTec.InstallationManager.Core.ViewModels.Configuration
{
    /// <summary>View model of a release in an installations configuration: its installations.</summary>
    public class ReleaseViewModel
    {
        internal ReleaseViewModel(string release, InstallationsConfigurationViewModel installationsConfiguration)
        {
            Release = release;
            InstallationsConfiguration = installationsConfiguration;
        }

        public string Release { get; }

        public InstallationsConfigurationViewModel InstallationsConfiguration { get; }

        /// <summary>
        /// The collection starts empty and callers fill it; bound views are notified of each added
        /// or removed installation.
        /// </summary>
        public ObservableCollection<InstallationConfigurationViewModel> Installations { get; } = new ObservableCollection<InstallationConfigurationViewModel>();
    }
}
