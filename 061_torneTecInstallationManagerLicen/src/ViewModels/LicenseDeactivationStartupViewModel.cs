/*
 * Serves as the start page of a license deactivation wizard. The constructor registers the shared
 * deactivation view model and the three later wizard views as container singletons. The first time
 * the page becomes active, it wires those views into the wizard pane region and maps each of them
 * to that same view model. The chosen LicenseContainerInfoSource decides which sequence of wizard
 * states is offered: state 0 is served by this object and every other state by the deactivation
 * view model. Before the target-container or license-selection step is entered, the server
 * connection is checked, and navigation is refused when it is unavailable.
 */
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.Licensing.Views;
using Prism;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Regions;
using System;
using System.Collections.Generic;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public class LicenseDeactivationStartupViewModel : LicenseAdministrationScenarioStartupViewModel, IConfirmNavigationRequest, INavigationAware, IActiveAware
    {
        /// <summary>
        /// Backing field for the LicenseDeactivationViewModel property, filled on its first read so
        /// the container is asked only once per instance.
        /// </summary>
        private LicenseDeactivationViewModel licenseDeactivationViewModel;
        private LicenseContainerInfoSource licenseContainerInfoSource;
        private bool isActive;
        /// <summary>
        /// Set once and never cleared, so the view registration in IsActive runs at most once per
        /// instance, however often the page is activated.
        /// </summary>
        private bool viewsRegistered;

        public LicenseDeactivationStartupViewModel()
        {
            // Singleton registration makes every later resolve of these types return one shared
            // instance, so the startup page and all three views work on the same deactivation
            // state.
            ContainerLocator.Current.RegisterSingleton(typeof(LicenseDeactivationViewModel));
            ContainerLocator.Current.RegisterSingleton(typeof(LicenseDeactivationChooseTargetContainerView));
            ContainerLocator.Current.RegisterSingleton(typeof(LicenseDeactivationChooseLicensesView));
            ContainerLocator.Current.RegisterSingleton(typeof(LicenseDeactivationFinishView));
        }

        public override string DisplayName => Resources.LicenseDeactivationViewModel_DisplayName;

        public override string Description => Resources.LicenseDeactivationViewModel_LongDescription;

        /// <summary>
        /// Resolved lazily on first use; because of the singleton registration above, this is the
        /// same instance any other resolve of the type returns.
        /// </summary>
        private LicenseDeactivationViewModel LicenseDeactivationViewModel => licenseDeactivationViewModel ??= ContainerLocator.Current.Resolve<LicenseDeactivationViewModel>();

        public override bool IsVisibleAdministrationSzenario => true;

        public LicenseContainerInfoSource LicenseContainerInfoSource
        {
            get => licenseContainerInfoSource;
            set
            {
                // Only a real change is stored and announced, so assigning the current value again
                // raises nothing.
                if (value != licenseContainerInfoSource)
                {
                    licenseContainerInfoSource = value;
                    // An empty property name signals that all properties may have changed, so
                    // bindings re-read every property and not just this one.
                    OnPropertyChanged(string.Empty);
                }
            }
        }

        /// <summary>
        /// Read from application settings on each access; no change notification is raised for it.
        /// </summary>
        public bool LanLicenseContainerAccessSupported => torneTec.SessionManager.Licensing.ApplicationSettings.IsLicAdminModeEnabled;

        protected override object GetViewModel(int state)
        {
            // State 0 is the start view bound to this object; any other index, including one past
            // the end of the state list, goes to the deactivation view model.
            if (state == 0)
            {
                return this;
            }
            return LicenseDeactivationViewModel;
        }

        protected override List<string> GenerateSupportedStates()
        {
            // Direct and hardware sources skip the target-container step and yield three states,
            // while both file-based sources yield four; any other value gives an empty list, so
            // the wizard offers no states.
            switch (LicenseContainerInfoSource)
            {
                case LicenseContainerInfoSource.Direct:
                case LicenseContainerInfoSource.TornetecHardware:
                    return new List<string>() {
                        "LicenseDeactivationStartView",
                        "LicenseDeactivationChooseLicensesView",
                        "LicenseDeactivationFinishView" };
                case LicenseContainerInfoSource.FileBased:
                case LicenseContainerInfoSource.ImplicitFileBased:
                    return new List<string>() {
                        "LicenseDeactivationStartView",
                        "LicenseDeactivationChooseTargetContainerView",
                        "LicenseDeactivationChooseLicensesView",
                        "LicenseDeactivationFinishView" };
                default:
                    return new List<string>();
            }
        }

        public bool IsActive
        {
            get => isActive;
            set
            {
                isActive = value;
                // Registration happens only on the first activation; deactivating, or activating
                // again later, only stores the flag and raises the event.
                if (value && !viewsRegistered)
                {
                    viewsRegistered = true;
                    var regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
                    const string region = "InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane";

                    ContainerLocator.Current.RegisterForNavigation<LicenseDeactivationChooseTargetContainerView>(nameof(LicenseDeactivationChooseTargetContainerView));
                    // Maps the view's full type name to LicenseDeactivationViewModel, so Prism's
                    // view model locator gives each of these views that view model instead of a
                    // convention-based match.
                    ViewModelLocationProvider.Register(typeof(LicenseDeactivationChooseTargetContainerView).ToString(), typeof(LicenseDeactivationViewModel));
                    regionManager.RegisterViewWithRegion(region, typeof(LicenseDeactivationChooseTargetContainerView));

                    ContainerLocator.Current.RegisterForNavigation<LicenseDeactivationChooseLicensesView>(nameof(LicenseDeactivationChooseLicensesView));
                    ViewModelLocationProvider.Register(typeof(LicenseDeactivationChooseLicensesView).ToString(), typeof(LicenseDeactivationViewModel));
                    regionManager.RegisterViewWithRegion(region, typeof(LicenseDeactivationChooseLicensesView));

                    ContainerLocator.Current.RegisterForNavigation<LicenseDeactivationFinishView>(nameof(LicenseDeactivationFinishView));
                    ViewModelLocationProvider.Register(typeof(LicenseDeactivationFinishView).ToString(), typeof(LicenseDeactivationViewModel));
                    regionManager.RegisterViewWithRegion(region, typeof(LicenseDeactivationFinishView));
                }
                // Raised on every assignment, even when the value did not change.
                IsActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler IsActiveChanged;

        protected internal sealed override void Reset()
        {
            // Clears the base wizard state first, then the shared deactivation view model, so that
            // a restarted wizard begins empty.
            base.Reset();
            LicenseDeactivationViewModel.Reset();
        }

        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            try
            {
                // Only the two steps that need the server are gated; every other target, including
                // the finish view, is confirmed directly.
                if ((navigationContext.Uri.OriginalString == "LicenseDeactivationChooseLicensesView") || (navigationContext.Uri.OriginalString == "LicenseDeactivationChooseTargetContainerView"))
                {
                    if (!TornetecServerAvailable)
                    {
                        // Navigation is cancelled before the connection check runs, so a
                        // successful check does not resume this navigation and the user has to
                        // navigate again.
                        continuationCallback.Invoke(false);
                        VerifyConnectionToTornetecServer(false, true, true);
                        return;
                    }
                }
                continuationCallback.Invoke(true);
            }
            catch (Exception ex)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ConfirmNavigationRequest));
                // Any failure while deciding is logged and the navigation is refused.
                continuationCallback.Invoke(false);
            }
        }
    }
}
