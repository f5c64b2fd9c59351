using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Exceptions;

namespace torneTec.InstallationManager.Core.ViewModels
{
    /// <summary>
    /// View model of one installation (installation set) of the session manager: its name, release,
    /// version, folder, activation state, products and app extensions.
    /// </summary>
    public class InstallationViewModel : INotifyPropertyChanged
    {
        public InstallationViewModel(InstallationSet installationSet)
        {
            WrappedItem = installationSet;
            Products = installationSet.Products.Select(product => new ProductViewModel(this, product)).ToList();
            AppExtensions = installationSet.AppExtensions.Select(appExtension => new AppExtensionViewModel(appExtension)).ToList();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public InstallationSet WrappedItem { get; }

        public string DisplayName => WrappedItem.DisplayName;

        public string Release => WrappedItem.Release;

        public string Version => WrappedItem.Version;

        /// <summary>The installation's root folder.</summary>
        public string Path => WrappedItem.RootDirectory;

        public bool Active => WrappedItem.IsActive;

        /// <summary>"Active" or "Inactive".</summary>
        public string State => Active ? "Active" : "Inactive";

        /// <summary>True when products of the installation have encrypted archives.</summary>
        public bool EncryptedArchivesRequired => WrappedItem.HasEncryptedArchives;

        /// <summary>True when the installation connects to MATLAB.</summary>
        public bool DependsOnMatlab => WrappedItem.DependsOnMatlab();

        public IList<ProductViewModel> Products { get; }

        public IList<AppExtensionViewModel> AppExtensions { get; }

        /// <summary>
        /// Activates the installation when it supports activation. An installation that stays
        /// inactive raises a <see cref="PluginException"/> naming it (Data["InstallationSet"]).
        /// </summary>
        public void ActivateIfPossible()
        {
            if (!WrappedItem.SupportsActivation || Active)
            {
                return;
            }
            WrappedItem.Activate();
            OnPropertyChanged(nameof(Active));
            OnPropertyChanged(nameof(State));
            if (!Active)
            {
                var exception = new PluginException("The installation could not be activated.", WrappedItem.RootDirectory);
                exception.Data["InstallationSet"] = DisplayName;
                throw exception;
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
