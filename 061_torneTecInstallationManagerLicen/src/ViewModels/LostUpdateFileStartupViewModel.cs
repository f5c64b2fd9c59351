/*
 * Starts the lost update file scenario in the license administration wizard. The constructor
 * registers the scenario's view model and its two follow-up views as container singletons. The
 * first activation registers those views for navigation and in the wizard pane, with both mapped
 * to one LostUpdateFileViewModel. GenerateSupportedStates and GetViewModel pair the start state
 * with this object and the later states with that shared view model. Navigation into any
 * LostUpdateFile view is refused while the server is unavailable.
 */
using torneTec.InstallationManager.Licensing.Views;
using Prism;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Regions;
using System;
using System.Collections.Generic;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    //This class is a startup class for the lost update file scenario.
    public class LostUpdateFileStartupViewModel : LicenseAdministrationScenarioStartupViewModel, IConfirmNavigationRequest, IActiveAware
    {
        /// <summary>
        /// Cache filled on first use by the LostUpdateFileViewModel property.
        /// </summary>
        private LostUpdateFileViewModel lostUpdateFileViewModel;

        private bool isActive = false;

        private bool viewsRegistered = false;

        public LostUpdateFileStartupViewModel()
        {
            // As singletons, every resolve of these types from the container returns the same
            // instance. This cached view model is therefore the one both wizard views are mapped
            // to at activation.
            ContainerLocator.Current.RegisterSingleton(typeof(LostUpdateFileViewModel));
            ContainerLocator.Current.RegisterSingleton(typeof(LostUpdateFileEnterTicketsView));
            ContainerLocator.Current.RegisterSingleton(typeof(LostUpdateFileFinishView));
        }

        public override String Description
        {
            get { return Properties.Resources.LostUpdateFileStartupViewModel_LongDescription; }
        }

        public override String DisplayName
        {
            get { return Properties.Resources.LostUpdateFileStartupViewModel_DisplayName; }
        }

        private LostUpdateFileViewModel LostUpdateFileViewModel
        {
            get
            {
                if (lostUpdateFileViewModel == null)
                {
                    lostUpdateFileViewModel = ContainerLocator.Current.Resolve<LostUpdateFileViewModel>();
                }
                return lostUpdateFileViewModel;
            }
        }

        /// <summary>
        /// The scenario is listed only when the static ShowAllLicenseAdministrationSzenarios flag
        /// of LicenseAdministrationViewModel is true.
        /// </summary>
        public override Boolean IsVisibleAdministrationSzenario
        {
            get { return LicenseAdministrationViewModel.ShowAllLicenseAdministrationSzenarios; }
        }

        public Boolean IsActive
        {
            get { return isActive; }
            set
            {
                isActive = value;
                // Same once-only registration as the licensing entry: the flag is set first, and
                // later activations register nothing.
                if (value && !viewsRegistered)
                {
                    viewsRegistered = true;

                    IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();

                    ContainerLocator.Current.RegisterForNavigation<LostUpdateFileEnterTicketsView>("LostUpdateFileEnterTicketsView");
                    ViewModelLocationProvider.Register(typeof(LostUpdateFileEnterTicketsView).ToString(), typeof(LostUpdateFileViewModel));
                    regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LostUpdateFileEnterTicketsView));

                    ContainerLocator.Current.RegisterForNavigation<LostUpdateFileFinishView>("LostUpdateFileFinishView");
                    ViewModelLocationProvider.Register(typeof(LostUpdateFileFinishView).ToString(), typeof(LostUpdateFileViewModel));
                    regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LostUpdateFileFinishView));

                }
                IsActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler IsActiveChanged;

        /// <summary>
        /// The order of the list matters: the first entry is this start view's state, which
        /// GetViewModel maps to this instance.
        /// </summary>
        protected override List<String> GenerateSupportedStates()
        {
            List<String> stateList = new List<String>();
            stateList.Add("LostUpdateFileStartView");
            stateList.Add("LostUpdateFileEnterTicketsView");
            stateList.Add("LostUpdateFileFinishView");
            return stateList;
        }

        /// <summary>
        /// State 0 is served by this object. Every other value, including negative or out-of-range
        /// numbers, gets the shared LostUpdateFileViewModel.
        /// </summary>
        protected override Object GetViewModel(Int32 state)
        {
            if (state == 0)
            {
                return this;
            }
            else
            {
                return LostUpdateFileViewModel;
            }

        }

        /// <summary>
        /// Resets the base state first and then the shared view model, resolving it here if it has
        /// not been used yet.
        /// </summary>
        protected internal override void Reset()
        {
            base.Reset();
            LostUpdateFileViewModel.Reset();
        }

        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<Boolean> continuationCallback)
        {
            // The prefix check is case-sensitive and matches all three scenario views. The
            // navigation is refused before the connection check runs, so the user has to navigate
            // again even if the check then succeeds.
            if ((navigationContext.Uri.OriginalString.StartsWith("LostUpdateFile")) && !TornetecServerAvailable)
            {
                continuationCallback(false);
                VerifyConnectionToTornetecServer(false, true, true);
            }
            else
            {
                continuationCallback(true);
            }
        }
    }
}
