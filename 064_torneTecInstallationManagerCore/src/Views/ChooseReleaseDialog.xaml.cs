/*
 * A dialog that lets the user pick one release string from a sorted list, with the window itself
 * as DataContext. Each constructor fills the list, either from the releases of an installations
 * overview or from a given list. It then sorts the list with the default string comparer and
 * preselects the last entry. Clicking the button sets DialogResult to true, and the caller then
 * reads TargetRelease.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using torneTec.InstallationManager.Core.ViewModels;

namespace torneTec.InstallationManager.Core.Views
{
    /// <summary>
    /// Interaction logic for ChooseReleaseDialog.xaml.
    /// </summary>
    public partial class ChooseReleaseDialog : Window, INotifyPropertyChanged
    {
        private List<string> availableReleases = new();
        private string targetRelease;

        public ChooseReleaseDialog(InstallationsOverviewViewModel installations)
        {
            InitializeComponent();
            foreach (InstallationViewModel installation in installations.Installations)
            {
                // Releases already added are skipped, so each appears only once.
                if (!availableReleases.Contains(installation.Release))
                {
                    availableReleases.Add(installation.Release);
                }
            }

            availableReleases.Sort();
            // Last throws on an empty list, so at least one installation is needed. Example:
            // {"R2", "R10"} sorts to R10, R2 because comparison goes character by character, so R2
            // is preselected.
            targetRelease = availableReleases.Last();
            DataContext = this;
        }

        public ChooseReleaseDialog(List<string> tornetecReleases)
        {
            InitializeComponent();
            // Duplicates in the given list are kept, unlike in the other constructor.
            availableReleases.AddRange(tornetecReleases);
            availableReleases.Sort();
            targetRelease = availableReleases.Last();
            DataContext = this;
        }

        public string TargetRelease
        {
            get => targetRelease;
            set
            {
                targetRelease = value;
                // An empty property name tells bindings that all properties changed, which also
                // refreshes IsTargetReleaseDefined.
                OnPropertyChanged(string.Empty);
            }
        }

        public List<string> AvailableReleases => availableReleases;

        public bool IsTargetReleaseDefined => TargetRelease != null;

        // Do not use #nullable enable annotations here as PropertyChanged field will generate IDE1006 warning
        // See https://stackoverflow.com/questions/51422777/naming-convention-for-event-in-c-sharp
        #pragma warning disable IDE1006 // Naming Styles
        public event PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore IDE1006 // Naming Styles

        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a modal window closes it and makes ShowDialog return true.
            DialogResult = true;
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void WindowLoaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
