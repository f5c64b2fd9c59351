using torneTec.InstallationManager.Core.Misc;
using torneTec.InstallationManager.Core.Utils;
using torneTec.InstallationManager.Core.Views;
using torneTec.SessionManager.Configuration;
using Prism.Commands;
using Prism.Ioc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using IApplication = torneTec.SessionManager.Configuration.IApplication;
using IVersionable = torneTec.SessionManager.Configuration.IVersionable;
using SessionManagerLogging = torneTec.SessionManager.SessionManagerLogging;

namespace torneTec.InstallationManager.Core.ViewModels.Configuration
{
    /// <summary>
    /// This class serves as a view model for an <see cref="InstallationConfigurationInfo"/>.
    /// </summary>
    public class InstallationConfigurationViewModel : INotifyPropertyChanged
    {
        #region --- fields ---
        /// <summary>
        /// The <see cref="InstallationConfigurationInfo"/> that is wrapped by this instance.
        /// </summary>
        private readonly InstallationConfigurationInfo wrappedItem;

        /// <summary>
        /// The owner of this instance.
        /// </summary>
        private readonly InstallationsConfigurationViewModel installationsConfiguration;

        /// <summary>
        /// The list of <see cref="MatlabViewModel"/>s.
        /// </summary>
        private readonly List<MatlabViewModel> matlabIntegrations = new List<MatlabViewModel>();

        /// <summary>
        /// The list of <see cref="ProductViewModel"/>s.
        /// </summary>
        private readonly List<ProductViewModel> products = new List<ProductViewModel>();

        private string installationComparableInfo;

        private int softwareUpdatesSecurityLevel;

        private Visibility installationComparableInfoVisibility = Visibility.Collapsed;

        private Visibility productsComparableInfoVisibility = Visibility.Collapsed;

        private Visibility patchesComparableInfoVisibility = Visibility.Collapsed;
        #endregion

        #region --- constructors ---
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="wrappedItem">The instance that this instance wraps around.</param>
        /// <param name="installationsConfigurationViewModel">The owner of this instance.</param>
        internal InstallationConfigurationViewModel(InstallationConfigurationInfo wrappedItem, InstallationsConfigurationViewModel installationsConfigurationViewModel)
        {
            this.wrappedItem = wrappedItem;
            this.installationsConfiguration = installationsConfigurationViewModel;
            // This handler keeps the comparison hints in step with the owner's difference list.
            // The owner's WrappedItem must already be assigned, because it is read further down in
            // this constructor.
            this.installationsConfiguration.PropertyChanged += this.InstallationsConfigurationOnPropertyChanged;

            this.ShowProductsCommand = new DelegateCommand(this.ShowProducts);

            foreach (MatlabConfigurationInfo item in this.wrappedItem.Configuration.MatlabIntegrations)
            {
                this.matlabIntegrations.Add(new MatlabViewModel(item, this));
            }

            // Products may be null in the configuration; the list then stays empty and FindProduct
            // returns null for every name.
            if (this.wrappedItem.Configuration.Products != null)
            {
                foreach (ProductConfigurationInfo item in this.wrappedItem.Configuration.Products)
                {
                    this.products.Add(new ProductViewModel(item, this));
                }
            }

            if (this.installationsConfiguration.WrappedItem.AvailableMaintenanceExtensionsSpecified)
            {
                // Dropping the last character lists updates for every installation that shares the
                // prefix, compared case-insensitively. Example: ID "ABC1" gives "ABC", which
                // matches target IDs "ABC1", "abc2" and "ABC". An empty ID makes Remove throw out
                // of the constructor.
                var baseId = this.ID.Remove(this.ID.Length - 1);
                foreach (Extension item in this.installationsConfiguration.WrappedItem.AvailableMaintenanceExtensions.Items)
                {
                    if (item.TargetInstallation.ID.StartsWith(baseId, StringComparison.InvariantCultureIgnoreCase))
                    {
                        var availableUpdate = new AvailableUpdateViewModel(item, this);
                        // Keeps the highest level over all matching updates; for example, levels
                        // 0, 2 and 1 give 2. It is computed only here, so the security properties
                        // never change after construction.
                        this.softwareUpdatesSecurityLevel = Math.Max(this.softwareUpdatesSecurityLevel, availableUpdate.SecurityLevel);
                        this.AvailableSoftwareUpdates.Add(availableUpdate);
                    }
                }
            }
        }
        #endregion

        #region --- public properties ---
        /// <summary>
        /// Gets the visibility of <see cref="InstallationComparableInfo"/>.
        /// </summary>
        public Visibility InstallationComparableInfoVisibility
        {
            get
            {
                return this.installationComparableInfoVisibility;
            }

            private set
            {
                this.installationComparableInfoVisibility = value;
                this.OnPropertyChanged(nameof(this.InstallationComparableInfoVisibility));
            }
        }

        /// <summary>
        /// Gets a string notifying whether this <see cref="InstallationConfigurationInfo"/> is active or not when compared to the defined comparison configuration.
        /// </summary>
        public string InstallationComparableInfo
        {
            get
            {
                return this.installationComparableInfo;
            }

            private set
            {
                this.installationComparableInfo = value;
                this.OnPropertyChanged(nameof(this.InstallationComparableInfo));
            }
        }

        /// <summary>
        /// Gets the visibility of <see cref="ProductsComparableInfo"/>.
        /// </summary>
        public Visibility ProductsComparableInfoVisibility
        {
            get
            {
                return this.productsComparableInfoVisibility;
            }

            private set
            {
                this.productsComparableInfoVisibility = value;
                this.OnPropertyChanged(nameof(this.ProductsComparableInfoVisibility));
            }
        }

        /// <summary>
        /// Gets a string notifying whether the products of this <see cref="InstallationConfigurationInfo"/> are active or not when compared to the defined comparison configuration.
        /// </summary>
        public string ProductsComparableInfo => $"Local configuration: Not all products are installed as required. (Click button for details.)";

        /// <summary>
        /// Gets the visibility of <see cref="PatchesComparableInfo"/>.
        /// </summary>
        public Visibility PatchesComparableInfoVisibility
        {
            get
            {
                return this.patchesComparableInfoVisibility;
            }

            private set
            {
                this.patchesComparableInfoVisibility = value;
                this.OnPropertyChanged(nameof(this.PatchesComparableInfoVisibility));
            }
        }

        /// <summary>
        /// Gets a string notifying whether the patches of this <see cref="InstallationConfigurationInfo"/> are active or not when compared to the defined comparison configuration.
        /// </summary>
        public string PatchesComparableInfo => $"Not all patches/hotfixes are installed as required";

        /// <summary>
        /// Gets or sets the extent to which this instance will be configured.
        /// </summary>
        public bool IsActive
        {
            get { return this.wrappedItem.Configuration.IsActive; }
            set
            {
                // Order matters. The hints are first refreshed against the current difference
                // list. Setting the static Modified flag then fires ModifiedChanged, and every
                // subscribed owner recomputes its differences. When differences are shown, that
                // raises Differences, and this instance refreshes its hints again through the
                // owner handler.
                this.wrappedItem.Configuration.IsActive = value;
                this.UpdateComparableInfo();
                this.OnPropertyChanged(nameof(this.IsActive));
                InstallationsConfigurationViewModel.Modified = true;
                // The static event has a null sender, so listeners learn which property changed
                // but not on which installation.
                RaisePropertyChangedStaticEvent(nameof(this.IsActive));
            }
        }

        /// <summary>
        /// Gets the display name prefixed by the manufacturer.
        /// </summary>
        public string DisplayName => this.wrappedItem.DisplayName;

        /// <summary>
        /// Gets the value indicating whether there is an available update, that contains max security level 1.
        /// </summary>
        public bool HasSecurityUpdateLevel1 => this.SoftwareUpdatesSecurityLevel == 1;

        /// <summary>
        /// Gets the value indicating whether there is an available update, that contains max security level 2.
        /// </summary>
        public bool HasSecurityUpdateLevel2 => this.SoftwareUpdatesSecurityLevel == 2;

        /// <summary>
        /// Gets the value indicating whether there is an available update, that contains max security level 3.
        /// </summary>
        public bool HasSecurityUpdateLevel3 => this.SoftwareUpdatesSecurityLevel == 3;

        /// <summary>
        /// Gets the tool tip message.
        /// </summary>
        public string SecurityUpdatetToolTip => $"At least one security update (Level {this.SoftwareUpdatesSecurityLevel}) is available.";

        /// <summary>
        /// Gets a value indicating whether there is an available update that contains a security level greater than zero.
        /// </summary>
        public bool SecurityUpdatesAvailable => this.SoftwareUpdatesSecurityLevel > 0;

        /// <summary>
        /// Gets the highes security level of all available updates.
        /// </summary>
        public int SoftwareUpdatesSecurityLevel => this.softwareUpdatesSecurityLevel;

        /// <summary>
        /// Gets string representation of the <see cref="SoftwareUpdatesSecurityLevel"/>.
        /// </summary>
        public string SoftwareUpdatesSecurityUpdate
        {
            get
            {
                // Level 0 means no security-relevant update and gives an empty string, matching
                // the per-update SecurityInfo.
                if (this.SoftwareUpdatesSecurityLevel == 0)
                {
                    return string.Empty;
                }
                else
                {
                    return $"Level {this.SoftwareUpdatesSecurityLevel}";
                }
            }
        }

        /// <summary>
        /// Gets the installation type of this configuration.
        /// </summary>
        public string Type => this.wrappedItem.InstallationType;

        /// <summary>
        /// Gets the display version of this configuration.
        /// </summary>
        public string Version => this.wrappedItem.Version;

        /// <summary>
        /// Gets the release of this configuration.
        /// </summary>
        public string Release => this.wrappedItem.Release;

        /// <summary>
        /// Gets the list of <see cref="MatlabViewModel"/>s.
        /// </summary>
        public List<MatlabViewModel> MatlabIntegrations => this.matlabIntegrations;

        /// <summary>
        /// Gets the difference between the current and the target configuration.
        /// </summary>
        internal InstallationDeviationInfo Deviation => this.installationsConfiguration.Differences.Find(item => item.ID == this.ID);

        /// <summary>
        /// Gets a value indicating whether differences should be shown in the installation manager UI.
        /// </summary>
        internal bool ShowDifferences => this.installationsConfiguration.ShowDifferences;

        /// <summary>
        /// This property list of <see cref="ProductViewModel"/>s.
        /// </summary>
        public List<ProductViewModel> Products => this.products;

        /// <summary>
        /// Gets the list of available updates.
        /// </summary>
        public List<AvailableUpdateViewModel> AvailableSoftwareUpdates { get; } = new List<AvailableUpdateViewModel>();

        /// <summary>
        /// This property returns a command.
        /// </summary>
        public ICommand ShowProductsCommand { get; }

        /// <summary>
        /// Gets the display name of this configurtion including its type and version.
        /// </summary>
        public string DialogTitle
        {
            get
            {
                return $"Products and Patches of {this.DisplayName}";
            }
        }

        /// <summary>
        /// Gets the ID of this configuration.
        /// </summary>
        public string ID => this.wrappedItem.ID;

        /// <summary>
        /// Gets or sets a value whether new installed products should be ignored or not.
        /// </summary>
        public bool Ignore
        {
            get { return this.wrappedItem.Configuration.Ignore; }
            set
            {
                this.wrappedItem.Configuration.Ignore = value;
                // An empty property name tells WPF bindings that every property of this instance
                // changed.
                this.OnPropertyChanged(string.Empty);
                InstallationsConfigurationViewModel.Modified = true;
                RaisePropertyChangedStaticEvent(nameof(this.Ignore));
                // Unlike in IsActive, the hints are refreshed here after Modified has already
                // triggered the owner's difference update, so they see the recomputed list.
                this.UpdateComparableInfo();
            }
        }

        /// <summary>
        /// Defines whether there is at least one <see cref="MatlabViewModel.Preferred"/> equals true within this.<see cref="MatlabIntegrations"/>.
        /// </summary>
        public bool HasPreferredMatlab
        {
            get
            {
                foreach (var matlab in this.MatlabIntegrations)
                {
                    if (matlab.Preferred)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Gets the wrapped instance.
        /// </summary>
        internal InstallationConfigurationInfo WrappedItem
        {
            get
            {
                return this.wrappedItem;
            }
        }
        #endregion

        #region --- events ---
        /// <summary>
        /// The event that denotes state changes.
        /// This event indicates the properties in case the corresponding getter are invoked.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event that denotes state changes of any <see cref="InstallationConfigurationViewModel"/>.
        /// </summary>
        public static event PropertyChangedEventHandler PropertyChangedStatic;
        #endregion

        #region --- private methods ---
        /// <summary>
        /// Gets invoked when the paraent installation configuration changed.
        /// </summary>
        private void InstallationsConfigurationOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // An empty name is the all-properties notification raised, for example, by
            // TargetMatlab. ShowDifferences and Differences are the other changes that alter what
            // the hints must show.
            if (e.PropertyName == string.Empty || e.PropertyName == nameof(InstallationsConfigurationViewModel.ShowDifferences) || e.PropertyName == nameof(InstallationsConfigurationViewModel.Differences))
            {
                this.UpdateComparableInfo();
            }
        }

        /// <summary>
        /// This method invokes a dialog showing the contained products.
        /// </summary>
        private void ShowProducts()
        {
            try
            {
                var view = new ProductsConfigurationDialog(this);
                // Owning the dialog by the main window keeps it in front of that window.
                // ShowDialog blocks until the dialog closes, and its result is not used.
                view.Owner = System.Windows.Application.Current.MainWindow;
                _ = view.ShowDialog();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ShowProducts));
            }
        }

        /// <summary>
        /// This method invokes the <see cref="PropertyChangedStatic"/> event.
        /// </summary>
        /// <param name="propertyName">This parameter specifies which properties have changed.</param>
        private static void RaisePropertyChangedStaticEvent([CallerMemberName] string propertyName = null)
        {
            PropertyChangedStatic?.Invoke(null, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// This method invokes the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">This parameter specifies which properties have changed.</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// This method updates the comparison info properties.
        /// </summary>
        internal void UpdateComparableInfo()
        {
            try
            {
                // All three hints are collapsed first, so hints from an earlier comparison
                // disappear when the list is now empty or has no entry for this ID. The hint text
                // itself is kept and only hidden.
                this.InstallationComparableInfoVisibility = Visibility.Collapsed;
                this.ProductsComparableInfoVisibility = Visibility.Collapsed;
                this.PatchesComparableInfoVisibility = Visibility.Collapsed;

                var deviationInfo = this.Deviation;
                if (deviationInfo != null && deviationInfo.Deviation != null)
                {
                    if (deviationInfo.Deviation.InstalledSpecified)
                    {
                        if (!deviationInfo.Deviation.Installed)
                        {
                            this.InstallationComparableInfo = $"{InstallationsConfigurationViewModel.ShowDifferenceDisplayStringPrefix} This installation is not available";
                            this.InstallationComparableInfoVisibility = Visibility.Visible;
                        }
                    }

                    // This is checked after Installed, so when both flags are specified the active
                    // or inactive text replaces the "not available" text.
                    if (deviationInfo.Deviation.IsActiveSpecified)
                    {
                        if (deviationInfo.Deviation.IsActive)
                        {
                            this.InstallationComparableInfo = $"{InstallationsConfigurationViewModel.ShowDifferenceDisplayStringPrefix} This installation is active";
                            this.InstallationComparableInfoVisibility = Visibility.Visible;
                        }
                        else
                        {
                            this.InstallationComparableInfo = $"{InstallationsConfigurationViewModel.ShowDifferenceDisplayStringPrefix} This installation is not active";
                            this.InstallationComparableInfoVisibility = Visibility.Visible;
                        }
                    }
                }

                // Child hints must be refreshed before the aggregation below, which reads their
                // visibility.
                foreach (var matlabConfigurationViewModel in this.matlabIntegrations)
                {
                    matlabConfigurationViewModel.UpdateComparableInfo();
                }

                foreach (var productConfigurationViewModel in this.Products)
                {
                    productConfigurationViewModel.UpdateComparableInfo();
                }

                if (this.products.Any(item => item.InstallationComparableInfoVisibility == Visibility.Visible))
                {
                    this.ProductsComparableInfoVisibility = Visibility.Visible;
                }

                // A visible hint on any maintenance extension of a product also switches on the
                // products hint.
                foreach (var productConfigurationViewModel in this.products)
                {
                    if (productConfigurationViewModel.MaintenanceExtensions.Any(item => item.InstallationComparableInfoVisibility == Visibility.Visible))
                    {
                        this.ProductsComparableInfoVisibility = Visibility.Visible;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.UpdateComparableInfo));
            }
        }
        #endregion
    }

    /// <summary>
    /// This class serves as a view model for an <see cref="InstallationsConfiguration"/>.
    /// </summary>
    public class InstallationsConfigurationViewModel : INotifyPropertyChanged
    {
        #region --- fields ---
        private readonly List<string> availableMatlabs = new List<string>();

        private readonly List<InstallationConfigurationViewModel> installations = new List<InstallationConfigurationViewModel>();

        private readonly List<InstallationDeviationInfo> differences = new List<InstallationDeviationInfo>();

        private string targetMatlab;

        private bool showDifferences;

        private string fileName;

        private readonly InstallationsConfiguration wrappedItem;

        private static bool enableConfigureIgnore;

        private static bool modified;

        private static EventHandler modifiedChangedHandler;

        private ConfigurationSourceType comparisonType;

        private InstallationsConfiguration comparisonConfigurationForFile;

        private InstallationsConfiguration comparisonConfigurationForLocalSystem;
        #endregion

        #region --- constructors ---
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="wrappedItem">The instance that this instance wraps around.</param>
        /// <param name="fileName">The file corresponding to this instance.</param>
        internal InstallationsConfigurationViewModel(InstallationsConfiguration wrappedItem, string fileName)
        {
            // The flag is static and shared by all instances. Setting it fires
            // EnableConfigureIgnoreChanged, so every listener sees it reset when a configuration
            // is opened.
            InstallationsConfigurationViewModel.EnableConfigureIgnore = false;
            // wrappedItem must be assigned before the child view models are built, because their
            // constructors read WrappedItem for available maintenance extensions.
            this.wrappedItem = wrappedItem;
            this.FileName = fileName;

            // Sorting before grouping puts Releases in descending string order, because GroupBy
            // keeps the order of first occurrence. The comparison is by string, not by number.
            // Installations is filled in this grouped order, not in file order.
            foreach (var grouping in wrappedItem.Configuration.Installations.OrderByDescending(inst => inst.Release).GroupBy(inst => inst.Release))
            {
                var releaseVm = new ReleaseViewModel(grouping.Key, this);
                foreach (var item in grouping)
                {
                    var newItem = new InstallationConfigurationViewModel(item, this);
                    releaseVm.Installations.Add(newItem);
                    this.installations.Add(newItem);
                }

                this.Releases.Add(releaseVm);
            }

            // Each integration display string is collected once; the same integration found in
            // several installations becomes one entry.
            foreach (var installation in wrappedItem.Configuration.Installations)
            {
                foreach (var platformVm in installation.Configuration.MatlabIntegrations)
                {
                    var platformName = platformVm.ToDisplayVersion();
                    if (!this.availableMatlabs.Contains(platformName))
                    {
                        this.availableMatlabs.Add(platformName);
                    }
                }
            }

            // Sort followed by Reverse gives descending order, so the first entry, used as the
            // default TargetMatlab, is the greatest display string. With no integrations,
            // TargetMatlab stays null.
            this.availableMatlabs.Sort();
            this.availableMatlabs.Reverse();

            if (this.availableMatlabs.Count > 0)
            {
                this.targetMatlab = this.availableMatlabs[0];
            }

            this.BrowseComparisonFilePathCommand = new DelegateCommand(this.BrowseComparisonFile);
            this.EnterComparisonFilePathCommand = new DelegateCommand<string>((string filePath) =>
            {
                this.ComparisonFilePath = filePath;
            });

            // The shared flag is reset before this instance subscribes, so the reset does not run
            // UpdateDifferences here. It still does so on every earlier instance that is
            // subscribed.
            Modified = false;
            // The static event holds a reference to this instance and replaces the handler of the
            // previous instance. Until the next instance is created, any change to Modified, from
            // any installation or setter, recomputes this instance's differences.
            if (modifiedChangedHandler != null)
            {
                ModifiedChanged -= modifiedChangedHandler;
            }

            modifiedChangedHandler = (_, _) => this.UpdateDifferences();
            ModifiedChanged += modifiedChangedHandler;
        }
        #endregion

        #region --- public properties ---
        /// <summary>
        /// Gets the list of <see cref="ReleaseViewModel"/>s grouping the installations by release.
        /// </summary>
        public List<ReleaseViewModel> Releases { get; } = new List<ReleaseViewModel>();

        /// <summary>
        /// Gets the list of <see cref="InstallationConfigurationViewModel"/>s.
        /// </summary>
        public List<InstallationConfigurationViewModel> Installations => this.installations;

        /// <summary>
        /// The target MATLAB/Simulink version that the installations shall support.
        /// </summary>
        public string TargetMatlab
        {
            get
            {
                return this.targetMatlab;
            }

            set
            {
                this.targetMatlab = value;
                // The empty name refreshes every binding, and each child installation also treats
                // it as a reason to refresh its comparison hints.
                this.OnPropertyChanged(string.Empty);
            }
        }

        /// <summary>
        /// Gets the list of available MATLAB versions.
        /// </summary>
        public List<string> AvailableMatlabs => this.availableMatlabs;

        /// <summary>
        /// Gets whether this configuration can be applied or not.
        /// </summary>
        public bool CanApplyConfiguration => WrappedItem.CanApplyConfiguration;

        /// <summary>
        /// Gets or sets whether the ComparisonFilePath or the local configuration should be used for diff.
        /// </summary>
        public ConfigurationSourceType ComparisonType
        {
            get
            {
                return this.comparisonType;
            }

            set
            {
                this.comparisonType = value;
                this.OnPropertyChanged(nameof(this.ComparisonType));
                // Switching the source recomputes the differences against either the local system
                // or the loaded file.
                this.UpdateDifferences();
            }
        }

        /// <summary>
        /// Gets the first part of display string that shows differences.
        /// </summary>
        internal static string ShowDifferenceDisplayStringPrefix
        {
            // Static and shared by all instances. It is set only when differences are actually
            // computed and otherwise keeps its last value.
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether differences should be shown in the installation manager UI.
        /// </summary>
        public bool ShowDifferences
        {
            get
            {
                return this.showDifferences;
            }

            set
            {
                this.showDifferences = value;
                // The list is updated before ShowDifferences is notified, so children that refresh
                // their hints on this notification see the new list. When the option is switched
                // off, the list is only cleared and Differences is not notified, so this
                // notification is what collapses the hints.
                this.UpdateDifferences();
                this.OnPropertyChanged(nameof(this.ShowDifferences));
            }
        }

        /// <summary>
        /// Gets a value that prevents the UpdateDifferences method from being invoked multiple times by certain setters.
        /// </summary>
        internal static bool LockUpdateDifferences { get; set; }

        /// <summary>
        /// Gets the list of found differences.
        /// </summary>
        internal List<InstallationDeviationInfo> Differences => this.differences;

        /// <summary>
        /// Gets or sets the name/path of the file to be saved or loaded.
        /// </summary>
        public string FileName
        {
            get
            {
                return this.fileName;
            }

            set
            {
                this.fileName = value;
                this.OnPropertyChanged(nameof(this.FileName));
                this.OnPropertyChanged(nameof(this.DialogTitle));
            }
        }

        /// <summary>
        /// Gets the wrapped instance.
        /// </summary>
        internal InstallationsConfiguration WrappedItem
        {
            get
            {
                return wrappedItem;
            }
        }

        /// <summary>
        /// Gets the title for the dialog box.
        /// </summary>
        public string DialogTitle => $"torneTec Installations Configuration: {this.DisplayName}";

        /// <summary>
        /// Gets or sets the description of the wrapped <see cref="InstallationsConfiguration"/> instance.
        /// </summary>
        public string Description
        {
            get
            {
                return WrappedItem.Description;
            }

            set
            {
                wrappedItem.Description = value;
                OnPropertyChanged(nameof(this.Description));
                Modified = true;
            }
        }

        /// <summary>
        /// Gets or sets the displayed name of the wrapped <see cref="InstallationsConfiguration"/> instance.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return WrappedItem.DisplayName;
            }

            set
            {
                wrappedItem.DisplayName = value;
                OnPropertyChanged(nameof(this.DisplayName));
                OnPropertyChanged(nameof(this.DialogTitle));
                InstallationsConfigurationViewModel.Modified = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a configuration has been modified.
        /// </summary>
        /// <remarks>
        /// This flag signals if any attribute of this configuration has been modified rather indirectly by adding/removing an installation or directly by the source of this instance.
        /// </remarks>
        public static bool Modified
        {
            get { return InstallationsConfigurationViewModel.modified; }
            set
            {
                InstallationsConfigurationViewModel.modified = value;
                ModifiedChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the configure ignore button should be visible or not.
        /// </summary>
        public static bool EnableConfigureIgnore
        {
            get { return InstallationsConfigurationViewModel.enableConfigureIgnore; }
            set
            {
                InstallationsConfigurationViewModel.enableConfigureIgnore = value;
                EnableConfigureIgnoreChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// This property returns the file path.
        /// </summary>
        public string ComparisonFilePath
        {
            get
            {
                if (this.ComparisonConfigurationForFile != null)
                {
                    return this.ComparisonConfigurationForFile.SourceFileName;
                }

                // The getter reports the file of the loaded configuration, not the last assigned
                // value. After a failed load it still shows the previous file, or empty.
                return string.Empty;
            }

            set
            {
                try
                {
                    // Assigning the loaded configuration recomputes the differences. On failure,
                    // the previous comparison configuration stays in effect.
                    this.ComparisonConfigurationForFile = InstallationsConfiguration.LoadFromFile(value);
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ComparisonFilePath));
                    UserInteraction.ShowMessageBox($"The following error occurred: {ex.Message}", "Error occurred", MessageBoxButton.OK, MessageBoxImage.Error);
                }

                // Raised even after a failure, so the bound text goes back from the typed path to
                // the file actually loaded.
                this.OnPropertyChanged(nameof(this.ComparisonFilePath));
            }
        }

        /// <summary>
        /// This property returns a command to open a dialog to brose a file.
        /// </summary>
        public ICommand BrowseComparisonFilePathCommand { get; }

        /// <summary>
        /// This property returns a command to set a path manually.
        /// </summary>
        public ICommand EnterComparisonFilePathCommand { get; }

        /// <summary>
        /// This property returns the <see cref="InstallationsConfiguration"/> loaded from the comparison file.
        /// </summary>
        private InstallationsConfiguration ComparisonConfigurationForFile
        {
            get
            {
                return this.comparisonConfigurationForFile;
            }

            set
            {
                this.comparisonConfigurationForFile = value;
                this.UpdateDifferences();
            }
        }

        /// <summary>
        /// A <see cref="InstallationsConfiguration"/> instance that represents the current state of the local system.
        /// </summary>
        private InstallationsConfiguration ComparisonConfigurationForLocalSystem
        {
            get
            {
                if (this.comparisonConfigurationForLocalSystem == null)
                {
                    // Built on first use from the container's InstallationSetServer and then
                    // cached for the lifetime of this instance. Later changes on the local system
                    // are not seen by later comparisons.
                    var installationSetServer = ContainerLocator.Current.Resolve<SessionManager.InstallationSetServer>();
                    this.comparisonConfigurationForLocalSystem = new InstallationsConfiguration(installationSetServer);
                }

                return this.comparisonConfigurationForLocalSystem;
            }
        }
        #endregion

        #region --- events ---
        /// <summary>
        /// The event that denotes state changes.
        /// This event indicates the properties in case the corresponding getter are invoked.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event that denotes value changes of the <see cref="InstallationsConfigurationViewModel.Modified"/> property.
        /// </summary>
        public static event EventHandler ModifiedChanged;

        /// <summary>
        /// The event that denotes value changes of the <see cref="InstallationsConfigurationViewModel.EnableConfigureIgnore"/> property.
        /// </summary>
        public static event EventHandler EnableConfigureIgnoreChanged;
        #endregion

        #region --- methods ---
        /// <summary>
        /// This method opens a dialog to brose the target path.
        /// </summary>
        private void BrowseComparisonFile()
        {
            var openFileDialog = new Microsoft.Win32.OpenFileDialog()
            {
                Filter = "xml files (*.xml)|*.xml",
                RestoreDirectory = true
            };

            if (openFileDialog.ShowDialog() == true)
            {
                this.ComparisonFilePath = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// This method invokes the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">This parameter specifies which properties have changed.</param>
        protected internal virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// If invoked, saves the configuration to the existing file related to this instance.
        /// </summary>
        internal void Save()
        {
            try
            {
                this.WrappedItem.SaveToFile(this.fileName);
                // Cleared only after a successful write; on failure the flag stays set and the
                // error is shown.
                InstallationsConfigurationViewModel.Modified = false;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.Save));
                UserInteraction.ShowMessageBox($"Could not save to file '{this.FileName}'. The following error occurred: {ex.Message}", "Error");
            }
        }

        /// <summary>
        /// If invoked, opens a dialog to select a file the configuration should be stored to.
        /// </summary>
        internal void SaveAs()
        {
            try
            {
                var saveFileDialog = new Microsoft.Win32.SaveFileDialog()
                {
                    Filter = "xml files (*.xml)|*.xml",
                    RestoreDirectory = true,
                    FilterIndex = 0
                };

                DateTime localDate = DateTime.Now;
                // Underscores replace colons, which Windows does not allow in file names. The
                // suggested name carries the local time to the minute.
                var nowString = localDate.ToString("yyyy-MM-dd_HH_mm");
                saveFileDialog.FileName = "InstallationsConfiguration_" + nowString;

                if (saveFileDialog.ShowDialog() == true)
                {
                    this.WrappedItem.SaveToFile(saveFileDialog.FileName);
                    // FileName changes only after the write succeeded, so a failed save keeps the
                    // previous target path.
                    this.FileName = saveFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.SaveAs));
                UserInteraction.ShowMessageBox($"The following error occurred: {ex.Message}", "Error");
            }
        }

        /// <summary>
        /// This method updates the list of found <see cref="InstallationsConfigurationViewModel.Differences"/> according to <see cref="InstallationsConfigurationViewModel.ComparisonType"/>.
        /// </summary>
        internal void UpdateDifferences()
        {
            // While the lock is set the call does nothing, not even the clear. Nothing here runs
            // the update again when the lock is released.
            if (!InstallationsConfigurationViewModel.LockUpdateDifferences)
            {
                // Cleared even when differences are hidden, so children then find no deviation and
                // collapse their hints.
                this.differences.Clear();
                if (this.ShowDifferences)
                {
                    if (this.ComparisonType == ConfigurationSourceType.LocalConfiguration)
                    {
                        // The prefix is static, so setting it here changes the text shown by every
                        // instance.
                        InstallationsConfigurationViewModel.ShowDifferenceDisplayStringPrefix = $"Difference between displayed and local configuration. Local:";
                        this.differences.AddRange(this.wrappedItem.GetDeviation(this.ComparisonConfigurationForLocalSystem).Installations);
                    }
                    else
                    {
                        // Comparing against a file when none is loaded leaves the list empty, and
                        // that empty list is still notified below.
                        if (this.ComparisonConfigurationForFile != null)
                        {
                            InstallationsConfigurationViewModel.ShowDifferenceDisplayStringPrefix = $"Difference between displayed and other configuration. Other configuration:";
                            this.differences.AddRange(this.wrappedItem.GetDeviation(this.ComparisonConfigurationForFile).Installations);
                        }
                    }

                    // Each child installation listens for this name and refreshes its hints.
                    this.OnPropertyChanged(nameof(this.Differences));
                }
            }
        }
        #endregion
    }
}
