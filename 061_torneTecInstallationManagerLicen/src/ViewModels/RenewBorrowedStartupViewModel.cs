using System;
using System.Collections.Generic;
using Prism;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Regions;
using torneTec.SessionManager;
using torneTec.InstallationManager.Licensing.Views;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Represents an user interface model related to renewing borrowed licenses task. Enables users to access and alter persistent data.
    /// </summary>
    public class RenewBorrowedStartupViewModel : LicenseAdministrationScenarioStartupViewModel, IConfirmNavigationRequest, IActiveAware
    {
        #region Construction and Destruction

        /// <summary>
        /// Set once the views have been registered with the region manager, so activating the
        /// scenario again does not register them twice.
        /// </summary>
        private bool isActive;
        private bool viewsRegistered;
        private RenewBorrowedViewModel renewBorrowedViewModel;

        /// <summary>
        /// Creates a new <see cref="RenewBorrowedStartupViewModel"/>.
        /// </summary>
        public RenewBorrowedStartupViewModel()
        {
            // Register to container.
            ContainerLocator.Current.RegisterSingleton<RenewBorrowedViewModel>();
            // The views are singletons, so navigating back returns to the same view instances.
            ContainerLocator.Current.RegisterSingleton<RenewBorrowedChooseLicensesView>();
            ContainerLocator.Current.RegisterSingleton<RenewBorrowedFinishView>();
        }

        #endregion  // Construction and Destruction

        #region Overrides of LicenseAdministrationScenarioStartupViewModel

        /// <summary>
        /// Gets the header text.
        /// </summary>
        public override string DisplayName
        {
            get { return "Renew Borrowed Licenses"; }
        }

        /// <summary>
        /// Gets the message text.
        /// </summary>
        public override string Description
        {
            get { return "You can renew borrowed licenses to extend the borrow period before it expires."; }
        }

        /// <summary>
        /// Indicator for scenario invisibility
        /// </summary>
        public override bool IsVisibleAdministrationSzenario
        {
            get { return true; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets renew borrowed view model.
        /// </summary>
        public RenewBorrowedViewModel RenewBorrowedViewModel
        {
            get
            {
                if (this.renewBorrowedViewModel == null)
                {
                    // The container hands back the registered singleton, so every caller shares
                    // one RenewBorrowedViewModel.
                    this.renewBorrowedViewModel = ContainerLocator.Current.Resolve<RenewBorrowedViewModel>();
                }
                return this.renewBorrowedViewModel;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is the active view.
        /// </summary>
        /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
        public bool IsActive
        {
            get
            {
                return this.isActive;
            }
            set
            {
                this.isActive = value;
                // Registration waits for the first activation, so scenarios that are never opened
                // do not add views to the wizard pane.
                if (value && !this.viewsRegistered)
                {
                    // Bug in Prism: To register views in IRegionManager, this has to be called only once.
                    this.viewsRegistered = true;
                    IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
                    ContainerLocator.Current.RegisterForNavigation<RenewBorrowedChooseLicensesView>("RenewBorrowedChooseLicensesView");
                    // Both wizard views are bound to the same RenewBorrowedViewModel singleton, so
                    // their state is shared between the steps.
                    ViewModelLocationProvider.Register(typeof(RenewBorrowedChooseLicensesView).ToString(), typeof(RenewBorrowedViewModel));
                    regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(RenewBorrowedChooseLicensesView));
                    ContainerLocator.Current.RegisterForNavigation<RenewBorrowedFinishView>("RenewBorrowedFinishView");
                    ViewModelLocationProvider.Register(typeof(RenewBorrowedFinishView).ToString(), typeof(RenewBorrowedViewModel));
                    regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(RenewBorrowedFinishView));
                }

                // Fire event on changes.
                this.IsActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises on changes of <see cref="IsActive"/>.
        /// </summary>
        public event EventHandler IsActiveChanged;

        #endregion // Properties

        #region Overrides of LicenseAdministrationScenarioStartupViewModel

        /// <summary>
        /// Generates the supported states.
        /// </summary>
        /// <returns>The supported states.</returns>
        protected override List<string> GenerateSupportedStates()
        {
            // State index 0 is the start view, which GetViewModel maps to this instance; all later
            // states use the shared RenewBorrowedViewModel.
            return new List<string>
            {
                "RenewBorrowedStartView",
                "RenewBorrowedChooseLicensesView",
                "RenewBorrowedFinishView"
            };
        }

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <param name="state">The state.</param>
        protected override object GetViewModel(int state)
        {
            if (state == 0)
            {
                return this;
            }
            else
            {
                return this.RenewBorrowedViewModel;
            }
        }

        /// <summary>
        /// Resets this instance
        /// </summary>
        protected sealed internal override void Reset()
        {
            base.Reset();
            // Resolving here creates the shared view model if it was never used, so a reset always
            // clears it.
            this.RenewBorrowedViewModel.Reset();
        }

        /// <summary>
        /// Gets the next button display string
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="stateCount">The state count.</param>
        protected override string GetNextButtonDisplayString(int state, int stateCount)
        {
            // With three states, state 1 (the choose-licenses step) is labelled "Next" instead of
            // the label the base class provides.
            if (state == (stateCount - 2))
            {
                return "Next";
            }
            return base.GetNextButtonDisplayString(state, stateCount);
        }

        #endregion // Overrides of LicenseAdministrationScenarioStartupViewModel

        #region Implementation of IConfirmNavigationRequest

        /// <summary>
        /// Handle navigation confirmation.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="continuationCallback">The navigation callback.</param>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            // This start step never blocks navigation.
            continuationCallback.Invoke(true);
        }

        #endregion // Implementation of IConfirmNavigationRequest
    }
}
