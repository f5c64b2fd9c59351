/*
 * Provides the entry step of the license confirmation wizard. It registers the confirmation views
 * and their shared view model in the Prism container. It maps wizard state 0 to itself and every
 * later state to a lazily resolved LicenseConfirmationViewModel. It blocks navigation into any
 * confirmation view while the torneTec server is unavailable. View and region registration waits
 * until the step first becomes active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Prism;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.Licensing.Views;
using Prism.Mvvm;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public class LicenseConfirmationStartupViewModel : LicenseAdministrationScenarioStartupViewModel,
                                                       IConfirmNavigationRequest, IActiveAware
    {
        private LicenseConfirmationViewModel licenseConfirmationViewModel;
        private bool isActive;
        private bool viewsRegistered;

        public LicenseConfirmationStartupViewModel()
        {
            // Registers the confirmation view model and both wizard views as singletons, so every
            // later Resolve of these types returns the same instance.
            IContainerRegistry containerRegistry = ContainerLocator.Current;
            containerRegistry.RegisterSingleton(typeof (LicenseConfirmationViewModel));
            containerRegistry.RegisterSingleton(typeof (LicenseConfirmationChooseContainerView));
            containerRegistry.RegisterSingleton(typeof (LicenseConfirmationFinishView));
        }

        #region Overrides

        public override string DisplayName => Resources.LicenseConfirmationViewModel_DisplayName;

        public override string Description => Resources.LicenseConfirmationViewModel_LongDescription;

        #endregion

        #region Properties

        /// <summary>
        /// Resolved on first access and then cached. The confirmation model, whose own constructor
        /// resolves this startup model, is therefore only created when a later state or Reset needs
        /// it.
        /// </summary>
        LicenseConfirmationViewModel LicenseConfirmationViewModel
        {
            get
            {
                if (licenseConfirmationViewModel == null)
                {
                    licenseConfirmationViewModel = ContainerLocator.Current.Resolve<LicenseConfirmationViewModel>();
                }

                return licenseConfirmationViewModel;
            }
        }

        public override bool IsVisibleAdministrationSzenario => LicenseAdministrationViewModel.ShowAllLicenseAdministrationSzenarios;

        public bool IsActive
        {
            get { return isActive; }
            set
            {
                isActive = value;
                // Runs once, on the first activation. viewsRegistered is set before registering so
                // later activations skip the block, while IsActiveChanged is still raised on every
                // assignment, even an unchanged one.
                if (isActive && !viewsRegistered)
                {
                    viewsRegistered = true;
                    IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
                    ContainerLocator.Current.RegisterForNavigation<LicenseConfirmationChooseContainerView>("LicenseConfirmationChooseContainerView");
                    // Both views are bound to LicenseConfirmationViewModel, which is registered as
                    // a singleton, so choosing a container and showing the result share one
                    // instance and its state.
                    ViewModelLocationProvider.Register(typeof(LicenseConfirmationChooseContainerView).ToString(), typeof(LicenseConfirmationViewModel));
                    regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LicenseConfirmationChooseContainerView));

                    ContainerLocator.Current.RegisterForNavigation<LicenseConfirmationFinishView>("LicenseConfirmationFinishView");
                    ViewModelLocationProvider.Register(typeof(LicenseConfirmationFinishView).ToString(), typeof(LicenseConfirmationViewModel));
                    regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LicenseConfirmationFinishView));
                }
                IsActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Event

        public event EventHandler IsActiveChanged;

        #endregion

        #region Overrides

        /// <summary>
        /// State 0 is this startup model; any other value, for example 1 or 2, yields the shared
        /// confirmation model that serves both later views.
        /// </summary>
        protected override object GetViewModel(int state)
        {
            switch (state)
            {
                case 0:
                    return this;
                default:
                    return LicenseConfirmationViewModel;
            }
        }

        protected override List<string> GenerateSupportedStates()
        {
            return new List<string> { "LicenseConfirmationStartView", "LicenseConfirmationChooseContainerView",  "LicenseConfirmationFinishView" };
        }
        /// <inheritdoc />
        protected internal sealed override void Reset()
        {
            base.Reset();
            // Going through the property resolves the confirmation model if it has not been
            // created yet, so Reset can be the call that first creates it.
            LicenseConfirmationViewModel.Reset();
        }

        #endregion

        #region IConfirmNavigationRequest

        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            // Any target whose URI begins with 'LicenseConfirmation', such as the choose-container
            // or finish view, is refused while the server is unreachable. The veto is reported
            // before VerifyConnectionToTornetecServer runs, and all other targets pass.
            if (navigationContext.Uri.OriginalString.StartsWith("LicenseConfirmation") && !TornetecServerAvailable)
            {
                continuationCallback(false);
                                
                VerifyConnectionToTornetecServer(false, true, true);
                return;
            }

            continuationCallback(true);
        }

        #endregion
    }
}
