using torneTec.InstallationManager.Licensing.Views;
using Prism;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Regions;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public class ReturnBorrowedStartupViewModel : LicenseAdministrationScenarioStartupViewModel, IConfirmNavigationRequest, IActiveAware
    {
        private bool isActive;
        private bool viewsRegistered = false;

        private ReturnBorrowedViewModel returnBorrowedViewModel;
        
        public ReturnBorrowedStartupViewModel()
        {
            // These are registered as singletons, so every Resolve returns the same instance and
            // the views and wizard steps share one ReturnBorrowedViewModel.
            ContainerLocator.Current.RegisterSingleton<ReturnBorrowedViewModel>();
            ContainerLocator.Current.RegisterSingleton<ReturnBorrowedChooseLicensesView>();
            ContainerLocator.Current.RegisterSingleton<ReturnBorrowedFinishView>();
        }

        public override string DisplayName
        {
            get
            {
                return "Return Borrowed Licenses";
            }
        }

        public override string Description
        {
            get
            {
                return Properties.Resources.ReturnBorrowedStartupViewModel_LongDescription;
            }
        }

        /// <inheritdoc/>
        public override bool IsVisibleAdministrationSzenario
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Resolved lazily on first use, which happens after the singleton registration in the
        /// constructor.
        /// </summary>
        public ReturnBorrowedViewModel ReturnBorrowedViewModel
        {
            get
            {
                if (returnBorrowedViewModel == null)
                {
                    returnBorrowedViewModel = ContainerLocator.Current.Resolve<ReturnBorrowedViewModel>();
                    
                }
                return returnBorrowedViewModel;
            }
        }
        /// <inheritdoc/>
        public event EventHandler? IsActiveChanged;

        /// <summary>
        /// Gets or sets a boolean value that indicates whether the module is active or not.
        /// </summary>
        public bool IsActive 
        { 
            get 
            { 
                return isActive; 
            } 
            set 
            { 
                isActive = value;
                // The views are registered with navigation and the wizard region only the first
                // time the scenario becomes active; the flag stops a later activation from adding
                // the same views to the region again.
                if (value && !viewsRegistered)
                {
                    // The flag is set before registering, so a failure partway through is not
                    // retried on the next activation.
                    viewsRegistered = true;
                    IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
                    ContainerLocator.Current.RegisterForNavigation<ReturnBorrowedChooseLicensesView>("ReturnBorrowedChooseLicensesView");
                    // Both wizard views are bound to ReturnBorrowedViewModel, the same object that
                    // GetViewModel returns for the states after the start state.
                    ViewModelLocationProvider.Register<ReturnBorrowedChooseLicensesView, ReturnBorrowedViewModel>();
                    regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(ReturnBorrowedChooseLicensesView));

                    ContainerLocator.Current.RegisterForNavigation<ReturnBorrowedFinishView>("ReturnBorrowedFinishView");
                    ViewModelLocationProvider.Register<ReturnBorrowedFinishView, ReturnBorrowedViewModel>();
                    regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(ReturnBorrowedFinishView));
                }

                // The event is raised on every assignment, even when the value does not change.
                IsActiveChanged?.Invoke(this, EventArgs.Empty);
            } 
        }

        /// <summary>
        /// Returns a list of strings representing the scenario's state names.
        /// </summary>
        protected override List<string> GenerateSupportedStates()
        {
            // The position in this list is the state number passed to GetViewModel, so index 0
            // must stay the start view.
            return new List<string>()
            {
                 "ReturnBorrowedStartView",
                 "ReturnBorrowedChooseLicensesView",
                 "ReturnBorrowedFinishView",        
            };
        }

        /// <summary>
        /// Gets the current view model based on the state.
        /// </summary>
        /// <param name="state">The given state.</param>
        /// <returns>The view displayed for the given state.</returns>
        protected override object GetViewModel(int state)
        {
            // State 0, the start view, is served by this scenario itself; every other state number
            // uses the shared ReturnBorrowedViewModel.
            if (state == 0)
            {
                return this;
            }
            return ReturnBorrowedViewModel;
        }

        /// <summary>
        /// Overrides Reset and calls the ReturnBorrowedViewModel Reset which resets the LicenseSelector for
        /// this scenario.
        /// </summary>
        protected internal sealed override void Reset()
        {
            // The base reset runs first, then the shared view model resets the license selection
            // for this scenario.
            base.Reset();
            ReturnBorrowedViewModel.Reset();
        }

        // From Prism:
        //
        // Implementers define whether this instance can handle the navigation request.It is recommended to
        // NOT prompt users within this interface, and instead use such notification for indication purposes only.
        // Specify the continuation callback's true parameter to indicate this instance can serve the incoming
        // navigation request (and force Prism to reuse this instance), else pass false in continuationCallback
        // or do not call it at all to create a new instance.
        /// <inheritdoc />
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            // Always accepting the request makes Prism reuse this instance for navigation instead
            // of creating a new one.
            continuationCallback(true);
        }
    }
}
