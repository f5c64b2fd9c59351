/*
 * Keeps one static, shared list of installation view models for every instance of this class and
 * its subclasses. The static constructor resolves the InstallationSetServer from the Prism
 * container and wraps each of its installation sets in an InstallationViewModel. It then starts a
 * BackgroundWorker that initializes each set's decryption API and raises the static
 * DecryptionApiInitialized event when the worker completes. Each instance subscribes to
 * ParentRegionActivated and starts with DecryptionApiAvailable false if any item is not yet
 * initialized. The flag turns true when the static event fires. IsActive decides whether the
 * status bar is cleared or refilled through the overridable WriteToStatusBar.
 */
using torneTec.InstallationManager.Events;
using torneTec.InstallationManager.Interfaces;
using torneTec.InstallationManager.ViewModels;
using torneTec.SessionManager;
using Prism.Commands;
using Prism.Ioc;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.InstallationManager.Core.ViewModels
{
    /// <summary>
    /// View model of the installations view.
    /// </summary>
    public class InstallationsBaseViewModel
        : INotifyPropertyChanged, Prism.IActiveAware
    {
        /// <summary>
        /// Set only in the static constructor and shared by all instances of this class and of
        /// derived classes.
        /// </summary>
        private static InstallationSetServer sessionManager;
        private static ObservableCollection<InstallationViewModel> innerCollection;

        /// <summary>
        /// Backs IsActive; when false, WriteToStatusBar in derived classes leaves the shared status
        /// bar alone.
        /// </summary>
        private bool isActive;
        /// <summary>
        /// False while at least one item's decryption API was still uninitialized at construction;
        /// set to true through DecryptionApiAvailable once the static event arrives.
        /// </summary>
        private bool decryptionApiAvailable;
        // Constructor
        /// <summary>
        /// Defines the <see cref="InstallationsBaseViewModel"/> class.
        /// </summary>
        static InstallationsBaseViewModel()
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(InstallationsBaseViewModel), "Start.", ".cctor");
            sessionManager = Prism.Ioc.ContainerLocator.Current.Resolve<InstallationSetServer>();

            // The worker below loops over this list, not over the observable collection, but both
            // hold the same view model objects.
            List<InstallationViewModel> tempInstallations = new List<InstallationViewModel>();

            foreach (var installationSet in sessionManager.InstallationSets)
            {
                tempInstallations.Add(new InstallationViewModel(installationSet));
            }

            innerCollection = new ObservableCollection<InstallationViewModel>(tempInstallations);

            // initialize the decryption api
            BackgroundWorker worker = new BackgroundWorker();
            // Runs on a worker thread and initializes the items one after another, so the
            // completion event comes only after the last one.
            worker.DoWork += (sender, args) =>
            {
                foreach (var installation in tempInstallations)
                {
                    installation.WrappedItem.InitializeDecryptionApi();
                }
            };
            worker.RunWorkerCompleted += (sender, args) =>
            {
                // The sender is null because the event is static and no instance raises it.
                DecryptionApiInitialized?.Invoke(null, EventArgs.Empty);
            };
            worker.RunWorkerAsync();

            SessionManagerLogging.WriteInfoLogEntry(typeof(InstallationsBaseViewModel), "End.", ".cctor");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationsBaseViewModel"/> class.
        /// </summary>
        public InstallationsBaseViewModel()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", ".ctor");
            Prism.Ioc.ContainerLocator.Current.Resolve<Prism.Events.IEventAggregator>().GetEvent<ParentRegionActivated>().Subscribe(ParentRegionActivated);

            // Starts as available, then stops at the first uninitialized item, so each instance
            // adds at most one handler; if every item is already initialized, no handler is added.
            this.decryptionApiAvailable = true;
            foreach (var installationItem in InnerCollection)
            {
                if (!installationItem.WrappedItem.DecryptionApiInitialized)
                {
                    DecryptionApiInitialized += (sender, args) =>
                    {
                        // Goes through the setter so PropertyChanged is raised, which a direct
                        // field write would not do.
                        DecryptionApiAvailable = true;
                    };

                    this.decryptionApiAvailable = false;
                    break;
                }
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", ".ctor");
        }

        /// <summary>
        /// Gets the installation items.
        /// </summary>
        protected static ObservableCollection<InstallationViewModel> InnerCollection => innerCollection;

        /// <summary>
        /// Gets the session manager.
        /// </summary>
        protected static InstallationSetServer SessionManager => sessionManager;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is active.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is active; otherwise, <c>false</c>.
        /// </value>
        public bool IsActive
        {
            get => this.isActive;

            set
            {
                this.isActive = value;
                if (!this.isActive)
                {
                    // Deactivating clears the shared status bar so this view's text does not
                    // remain while another view is shown.
                    Prism.Ioc.ContainerLocator.Current.Resolve<IStatusBar>().Clear();
                }
                else
                {
                    this.WriteToStatusBar();
                }

                // Listeners get PropertyChanged first, then IsActiveChanged.
                this.OnPropertyChanged(nameof(this.IsActive));
                this.IsActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected bool DecryptionApiAvailable
        {
            get => this.decryptionApiAvailable;

            private set
            {
                this.decryptionApiAvailable = value;
                // An empty property name tells WPF bindings that all properties may have changed,
                // so every dependent binding re-reads.
                this.OnPropertyChanged(string.Empty);
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Event signaling that the value of the <see cref="P:IsActive" /> property has changed.
        /// </summary>
        public event EventHandler IsActiveChanged;

        /// <summary>
        /// Raised once per process, when the background initialization started in the static
        /// constructor completes.
        /// </summary>
        internal static event EventHandler DecryptionApiInitialized;

        private void ParentRegionActivated(string childRegionName)
        {
            // Only this child region name refreshes the status bar; other region activations are
            // ignored.
            if (childRegionName == "InstallationManager.MainView.Installations")
            {
                WriteToStatusBar();
            }
        }

        /// <summary>
        /// Called when a property has changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Without an argument, CallerMemberName fills in the calling member's name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The base does nothing; derived views override it to show their own selection.
        /// </summary>
        protected virtual void WriteToStatusBar()
        {
        }
    }
}
