/*
 * Start page view model of the license activation scenario in a Prism region-based wizard.
 * Constructing it registers one shared LicenseActivationViewModel and the three wizard views as
 * container singletons. The first time IsActive is set true, it registers those views for
 * navigation and places them in the wizard pane region. GetViewModel returns this object for the
 * start state and the shared wizard view model for every other state, so all three wizard views
 * work on one instance. Navigation into the ticket entry view is held back while the license
 * server is reported unavailable, and a connection check is started instead.
 */
using System;
using System.Collections.Generic;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Views;
using torneTec.SessionManager;
using Prism;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Regions;
using Properties = torneTec.InstallationManager.Licensing.Properties;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public class LicenseActivationStartupViewModel : LicenseAdministrationScenarioStartupViewModel, IConfirmNavigationRequest, INavigationAware, IActiveAware
    {
        private LicenseActivationViewModel licenseActivationViewModel;

        private bool isActive;

        /// <summary>
        /// Guards the one-time view registration in the IsActive setter; it is never cleared, so
        /// deactivating and reactivating does not register the views again.
        /// </summary>
        private bool viewsRegistered;

        public LicenseActivationStartupViewModel()
        {
            // The cast throws InvalidCastException if the current container does not also
            // implement IContainerRegistry; these registrations must exist before the lazy
            // LicenseActivationViewModel property first resolves.
            var unity = (IContainerRegistry)ContainerLocator.Current;
            // Registered as a singleton, so the lazy property below and every wizard state get the
            // same LicenseActivationViewModel.
            unity.RegisterSingleton(typeof(LicenseActivationViewModel));
            unity.RegisterSingleton(typeof(LicenseActivationEnterTicketsView));
            unity.RegisterSingleton(typeof(ChooseTargetContainerView));
            unity.RegisterSingleton(typeof(LicenseActivationFinishView));
        }

        public event EventHandler IsActiveChanged;

        /// <summary>
        /// Gets the display name.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return Properties.Resources.LicenseActivationViewModel_DisplayName;
            }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        public override string Description
        {
            get
            {
                return Properties.Resources.LicenseActivationViewModel_LongDescription;
            }
        }

        /// <summary>
        /// Gets the second part of the description.
        /// </summary>
        public string Description2
        {
            get
            {
                return Properties.Resources.LicenseActivationViewModel_LongDescription2;
            }
        }

        /// <inheritdoc />
        public override bool IsVisibleAdministrationSzenario
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this scenario is active. On first activation the wizard views are registered.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return this.isActive;
            }

            set
            {
                this.isActive = value;
                // Only the first true assignment registers; false or later true assignments just
                // store the value and raise the event.
                if (value && !this.viewsRegistered)
                {
                    this.viewsRegistered = true;
                    const string wizardPaneRegion = "InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane";
                    var regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
                    var registry = (IContainerRegistry)ContainerLocator.Current;

                    registry.RegisterForNavigation<LicenseActivationEnterTicketsView>("LicenseActivationEnterTicketsView");
                    // Maps each wizard view to the shared LicenseActivationViewModel, keyed by the
                    // view type's full name as returned by ToString.
                    ViewModelLocationProvider.Register(typeof(LicenseActivationEnterTicketsView).ToString(), typeof(LicenseActivationViewModel));
                    regionManager.RegisterViewWithRegion(wizardPaneRegion, typeof(LicenseActivationEnterTicketsView));

                    registry.RegisterForNavigation<ChooseTargetContainerView>("ChooseTargetContainerView");
                    ViewModelLocationProvider.Register(typeof(ChooseTargetContainerView).ToString(), typeof(LicenseActivationViewModel));
                    regionManager.RegisterViewWithRegion(wizardPaneRegion, typeof(ChooseTargetContainerView));

                    registry.RegisterForNavigation<LicenseActivationFinishView>("LicenseActivationFinishView");
                    ViewModelLocationProvider.Register(typeof(LicenseActivationFinishView).ToString(), typeof(LicenseActivationViewModel));
                    regionManager.RegisterViewWithRegion(wizardPaneRegion, typeof(LicenseActivationFinishView));
                }

                // Raised on every assignment, even when the value did not change.
                this.IsActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private LicenseActivationViewModel LicenseActivationViewModel
        {
            get
            {
                // Resolved on first use, e.g. from GetViewModel or Reset, and then cached in the
                // field.
                if (this.licenseActivationViewModel == null)
                {
                    this.licenseActivationViewModel = ContainerLocator.Current.Resolve<LicenseActivationViewModel>();
                }

                return this.licenseActivationViewModel;
            }
        }

        /// <inheritdoc />
        protected override object GetViewModel(int state)
        {
            // State 0 is the start page; any other number, including a negative one, yields the
            // shared wizard view model.
            if (state == 0)
            {
                return this; // state 0 --> no wizard view --> return start view encapsulation view model
            }

            return this.LicenseActivationViewModel;
        }

        /// <inheritdoc />
        protected override List<string> GenerateSupportedStates()
        {
            // Start view first, then the wizard views in the same order they are registered in
            // IsActive.
            return new List<string> { "LicenseActivationStartView", "LicenseActivationEnterTicketsView", "ChooseTargetContainerView", "LicenseActivationFinishView" };
        }

        /// <inheritdoc />
        protected internal sealed override void Reset()
        {
            // Base state first, then the wizard data; reading the property here resolves the
            // wizard view model if it was never used.
            base.Reset();
            this.LicenseActivationViewModel.Reset();
        }

        /// <inheritdoc />
        /// <remarks>Special handling for entering license tickets when the torneTec License Server is not available, is implemented.</remarks>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            // some special handling for entering license tickets when the torneTec License Server is not available
            if (navigationContext.Uri.OriginalString.StartsWith("LicenseActivationEnterTicketsView") && !this.TornetecServerAvailable)
            {
                // StartsWith also matches a target with a query, e.g.
                // "LicenseActivationEnterTicketsView?id=1"; the navigation is refused before the
                // connection check is started.
                continuationCallback(false); // do not navigate to the wanted view here ...
                this.VerifyConnectionToTornetecServer(false, true, true);
            }
            else
            {
                continuationCallback(true); // do navigate to the wanted view
            }
        }
    }
}
