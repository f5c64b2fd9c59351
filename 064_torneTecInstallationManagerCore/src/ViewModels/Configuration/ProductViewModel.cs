/*
 * Presents one product of an installation. When the owning installation shows differences, it adds
 * a line telling how the product differs in the compared configuration, plus one entry per
 * differing maintenance extension. UpdateComparableInfo rebuilds both from the parent's deviation
 * data and must be called again when that data or the ShowDifferences flag changes.
 * MaintenanceExtensionViewModel turns each extension deviation into one fixed, always visible
 * line.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using torneTec.SessionManager.Configuration;

namespace torneTec.InstallationManager.Core.ViewModels.Configuration
{
    /// <summary>View model of a product of an installation in an installations configuration.</summary>
    public class ProductViewModel : INotifyPropertyChanged
    {
        private readonly InstallationConfigurationViewModel installation;
        private string installationComparableInfo;
        private Visibility installationComparableInfoVisibility = Visibility.Collapsed;

        internal ProductViewModel(ProductConfigurationInfo wrappedItem, InstallationConfigurationViewModel installation)
        {
            WrappedItem = wrappedItem;
            this.installation = installation;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ProductConfigurationInfo WrappedItem { get; }

        public string DisplayName => WrappedItem.DisplayName;

        public string Version => WrappedItem.Version;

        /// <summary>The maintenance extensions of the product that differ in the compared configuration.</summary>
        public List<MaintenanceExtensionViewModel> MaintenanceExtensions { get; } = new List<MaintenanceExtensionViewModel>();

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

        /// <summary>Shows how the product differs in the compared configuration (the installation's deviation).</summary>
        internal void UpdateComparableInfo()
        {
            InstallationComparableInfoVisibility = Visibility.Collapsed;
            // The extension list is emptied on every call so that repeated updates do not pile up
            // entries.
            MaintenanceExtensions.Clear();
            // Products are matched by unique name only. With differences off, or with any link of
            // the chain null, no deviation is found.
            ProductDeviationInfo deviation = this.installation.ShowDifferences
                ? this.installation.Deviation?.Deviation?.Products?.FirstOrDefault(item => item.UniqueName == WrappedItem.UniqueName)
                : null;
            if (deviation?.Deviation == null)
            {
                return;
            }
            string prefix = InstallationsConfigurationViewModel.ShowDifferenceDisplayStringPrefix;
            // A missing product takes precedence over a version difference. Unlike the MATLAB
            // connection, visibility is set inside each branch, so a deviation with neither keeps
            // the line hidden but still lists its extensions.
            if (deviation.Deviation.InstalledSpecified && !deviation.Deviation.Installed)
            {
                InstallationComparableInfo = $"{prefix} This product is not installed";
                InstallationComparableInfoVisibility = Visibility.Visible;
            }
            else if (deviation.Deviation.MajorVersion != null || deviation.Deviation.MinorVersion != null || deviation.Deviation.MaintenanceVersion != null || deviation.Deviation.BuildVersion != null)
            {
                // Null version parts print as empty text: a deviation with only MinorVersion 2
                // reads as the prefix followed by "Version .2..".
                InstallationComparableInfo = $"{prefix} Version {deviation.Deviation.MajorVersion}.{deviation.Deviation.MinorVersion}.{deviation.Deviation.MaintenanceVersion}.{deviation.Deviation.BuildVersion}";
                InstallationComparableInfoVisibility = Visibility.Visible;
            }
            // A null extension list is treated as empty.
            foreach (MaintenanceExtensionDeviationInfo extension in deviation.Deviation.MaintenanceExtensions ?? new List<MaintenanceExtensionDeviationInfo>())
            {
                MaintenanceExtensions.Add(new MaintenanceExtensionViewModel(extension, prefix));
            }
            // The list raises no change events of its own, so this notification is what makes
            // bindings read it again.
            OnPropertyChanged(nameof(MaintenanceExtensions));
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>A maintenance extension of a product that differs in the compared configuration.</summary>
    public class MaintenanceExtensionViewModel
    {
        internal MaintenanceExtensionViewModel(MaintenanceExtensionDeviationInfo wrappedItem, string prefix)
        {
            WrappedItem = wrappedItem;
            // An extension counts as installed only when Installed is both specified and true; a
            // missing deviation or an unspecified flag reads as not installed.
            bool installed = wrappedItem.Deviation?.InstalledSpecified == true && wrappedItem.Deviation.Installed;
            // For example, kind K and name N with installed true give the prefix followed by "K N
            // is installed".
            InstallationComparableInfo = $"{prefix} {wrappedItem.Kind} {wrappedItem.DisplayName} is {(installed ? "installed" : "not installed")}";
        }

        public MaintenanceExtensionDeviationInfo WrappedItem { get; }

        public string DisplayName => WrappedItem.DisplayName;

        public string InstallationComparableInfo { get; }

        /// <summary>
        /// Always visible; the line is built once in the constructor and never changes.
        /// </summary>
        public Visibility InstallationComparableInfoVisibility => Visibility.Visible;
    }
}
