using torneTec.InstallationManager.Licensing.Views;
using Prism;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Regions;
using System;
using System.Collections.Generic;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// A user control for creating a torneTec Activation container.
    /// </summary>
    public class CreateContainerStartupViewModel : LicenseAdministrationScenarioStartupViewModel, IConfirmNavigationRequest, IActiveAware
    {
        #region - Backing Stores

        /// <summary>
        /// Resolved lazily on first use, because CreateContainerViewModel's constructor resolves
        /// this startup view model as its parent.
        /// </summary>
        private CreateContainerViewModel? createContainerViewModel;

        private bool isActive = false;
        /// <summary>
        /// Makes the view and navigation registration in IsActive run only on the first activation.
        /// </summary>
        private bool viewsRegistered = false;

        #endregion

        #region - Constructors & Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CreateContainerStartupViewModel()
        {
            // everything happens in the non-startup view model
            ContainerLocator.Current.RegisterSingleton(typeof(CreateContainerViewModel));

            // Together with the view model registered above, the views are singletons too.
            // Returning to a step shows the same view instance bound to the same shared view
            // model.
            ContainerLocator.Current.RegisterSingleton(typeof(CreateContainerChooseContextFile));
            ContainerLocator.Current.RegisterSingleton(typeof(CreateContainerFinishView));
        }

        #endregion

        #region - Properties

        /// <summary>
        /// Gets the name to use when it is requested to display this object.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return Properties.Resources.CreateContainerViewModel_DisplayName;
            }
        }

        /// <summary>
        /// Gets the long description to use when it is requested to display this object.
        /// </summary>
        public override string Description
        {
            get
            {
                return Properties.Resources.CreateContainerViewModel_LongDescription;
            }
        }

        private CreateContainerViewModel CreateContainerViewModel
        {
            get
            {
                createContainerViewModel ??= ContainerLocator.Current.Resolve<CreateContainerViewModel>();
                return createContainerViewModel;
            }
        }

        /// <summary>
        /// Makes the visibility of the (torneTec Activation/torneTec Hardware) type accessible to re-evaluate.
        /// </summary>
        public override bool IsVisibleAdministrationSzenario
        {
            get
            {
                return LicenseAdministrationViewModel.ShowAllLicenseAdministrationSzenarios;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user control is be active.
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
                // Registration waits until the scenario is first activated, so inactive scenarios
                // never add views to the wizard region.
                if (value && (false == this.viewsRegistered))
                {
                    this.viewsRegistered = true;
                    IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
                    // These navigation names must match the strings from GenerateSupportedStates
                    // and the Uri checked in CreateContainerViewModel.ConfirmNavigationRequest.
                    ContainerLocator.Current.RegisterForNavigation<CreateContainerChooseContextFile>("CreateContainerChooseContextFile");
                    // Maps the view to the shared CreateContainerViewModel, so both steps bind to
                    // one instance holding the context file and update file state.
                    ViewModelLocationProvider.Register(typeof(CreateContainerChooseContextFile).ToString(), typeof(CreateContainerViewModel));
                    regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(CreateContainerChooseContextFile));

                    ContainerLocator.Current.RegisterForNavigation<CreateContainerFinishView>("CreateContainerFinishView");
                    ViewModelLocationProvider.Register(typeof(CreateContainerFinishView).ToString(), typeof(CreateContainerViewModel));
                    regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(CreateContainerFinishView));
                }
                // Raised on every assignment, even when the value did not change.
                this.IsActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        #region - Events

        /// <summary>
        /// The event that is raised when the active state of the view model has changed.
        /// </summary>
        public event EventHandler? IsActiveChanged;

        #endregion

        #region - Methods

        /// <summary>
        /// Gets the view model for a supported state.
        /// </summary>
        /// <param name="state">The state</param>
        /// <returns>The view model for the specified state</returns>
        protected override object GetViewModel(int state)
        {
            // State indices follow GenerateSupportedStates: 0 is the start view, served by this
            // object. Every other index, including one out of range, gets the shared wizard view
            // model.
            if (0 == state)
            {
                return this;
            }
            return this.CreateContainerViewModel;
        }

        /// <summary>
        /// Generates the supported states.
        /// </summary>
        /// <returns></returns>
        protected override List<string> GenerateSupportedStates()
        {
            // The order defines the state indices used by GetViewModel: 0 start, 1 context file
            // choice, 2 finish.
            return new List<string>()
            {
                "CreateContainerStartView",
                "CreateContainerChooseContextFile",
                "CreateContainerFinishView"
            };
        }

        /// <summary>
        /// Resets the view model to its initial state.
        /// </summary>
        protected internal sealed override void Reset()
        {
            // The base reset runs first, then the shared wizard view model is cleared, so the next
            // run starts without the previous context file or result.
            base.Reset();
            this.CreateContainerViewModel.Reset();
        }

        #endregion

        #region - IConfirmNavigationRequest

        /// <summary>
        /// Called to determine whether the navigation request can be accepted.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="continuationCallback">The action to execute to continue navigation.</param>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            // just continue
            continuationCallback.Invoke(true);
        }
        #endregion
    }
}
