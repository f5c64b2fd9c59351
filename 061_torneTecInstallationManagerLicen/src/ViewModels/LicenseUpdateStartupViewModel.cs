/*
 * Runs the license update scenario of the license administration wizard: it picks the wizard steps
 * from LicenseContainerInfoSource and supplies view models for them. The constructor registers the
 * shared LicenseUpdateViewModel and the three wizard views as container singletons. The first time
 * the instance becomes active, it registers those views for navigation and with the wizard pane
 * region, mapping each one to that shared view model. Navigation to the license choice step is
 * held back while the server is unreachable.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Prism;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Regions;

using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.Licensing.Views;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
	/// <summary>
	/// Instances of this class provide data for license update views.
	/// </summary>
	
	public class LicenseUpdateStartupViewModel : LicenseAdministrationScenarioStartupViewModel, IConfirmNavigationRequest, IActiveAware
	{
		/// <summary>
		/// Filled on first use by the LicenseUpdateViewModel property, so the container is not
		/// asked again.
		/// </summary>
		private LicenseUpdateViewModel licenseUpdateViewModel = null;

		private LicenseContainerInfoSource licenseContainerInfoSource = LicenseContainerInfoSource.Direct;

		private bool isActive = false;

		/// <summary>
		/// Set on the first activation so the navigation and region registrations in IsActive run
		/// only once per instance.
		/// </summary>
		private bool viewsRegistered = false;
		
		public LicenseUpdateStartupViewModel()
		{
			// Registering as singletons makes every resolve return one shared instance, so the
			// start step and the wizard views work on the same LicenseUpdateViewModel.
			ContainerLocator.Current.RegisterSingleton(typeof(LicenseUpdateViewModel));

			ContainerLocator.Current.RegisterSingleton(typeof(LicenseUpdateChooseTargetContainerView));
			ContainerLocator.Current.RegisterSingleton(typeof(LicenseUpdateChooseLicensesView));
			ContainerLocator.Current.RegisterSingleton(typeof(LicenseUpdateFinishView));
		}

		/// <summary>
		/// The display name of the administration szenario.
		/// </summary>
		
		public override string DisplayName => Resources.LicenseUpdateViewModel_DisplayName;

		public override string Description => Resources.LicenseUpdateViewModel_LongDescription;

		private LicenseUpdateViewModel LicenseUpdateViewModel
		{
			get
			{
				if (licenseUpdateViewModel == null)
					licenseUpdateViewModel = ContainerLocator.Current.Resolve<LicenseUpdateViewModel>();

				return licenseUpdateViewModel;
			}
		}

		/// <summary>
		/// Always <i>true</i>.
		/// </summary>
		
		public override bool IsVisibleAdministrationSzenario => true;

		/// <summary>
		/// Gets or sets the source of license container related information.
		/// </summary>
		
		public LicenseContainerInfoSource LicenseContainerInfoSource
		{
			get { return licenseContainerInfoSource; }
			set 
			{ 
				if (value != licenseContainerInfoSource) 
				{ 
					licenseContainerInfoSource = value;		
					// An empty property name tells INotifyPropertyChanged listeners that any
					// property may have changed, since the step list depends on this source.
					OnPropertyChanged(string.Empty);
				}
			}
		}

		public bool LanLicenseContainerAccessSupported => torneTec.SessionManager.Licensing.ApplicationSettings.IsLicAdminModeEnabled;

		public bool IsActive
		{
			get { return isActive; }
			set
			{
				isActive = value;

				// Setting the value to false later does not undo these registrations, and a second
				// activation skips them.
				if (value == true && !viewsRegistered)
				{
					viewsRegistered = true;

					IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();

					ContainerLocator.Current.RegisterForNavigation<LicenseUpdateChooseTargetContainerView>("LicenseUpdateChooseTargetContainerView");

					ViewModelLocationProvider.Register(typeof(LicenseUpdateChooseTargetContainerView).ToString(), typeof(LicenseUpdateViewModel));

					regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LicenseUpdateChooseTargetContainerView));

					ContainerLocator.Current.RegisterForNavigation<LicenseUpdateChooseLicensesView>("LicenseUpdateChooseLicensesView");

					ViewModelLocationProvider.Register(typeof(LicenseUpdateChooseLicensesView).ToString(), typeof(LicenseUpdateViewModel));

					regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LicenseUpdateChooseLicensesView));

					ContainerLocator.Current.RegisterForNavigation<LicenseUpdateFinishView>("LicenseUpdateFinishView");

					ViewModelLocationProvider.Register(typeof(LicenseUpdateFinishView).ToString(), typeof(LicenseUpdateViewModel));

					regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LicenseUpdateFinishView));
				}

				// Raised on every assignment, even when the value does not change.
				IsActiveChanged?.Invoke(this, System.EventArgs.Empty);
			}
		}

		public event System.EventHandler IsActiveChanged;

		/// <summary>
		/// Because the class lists IConfirmNavigationRequest itself, calls through that interface
		/// reach this method and not the base method it hides.
		/// </summary>
		public new void ConfirmNavigationRequest(NavigationContext navigationContext, System.Action<bool> continuationCallback)
		{
			// Rejects navigation to the license choice step while the server is unavailable, then
			// starts a connection check so the user can retry.
			if (navigationContext.Uri.OriginalString == "LicenseUpdateChooseLicensesView" && !TornetecServerAvailable)
			{
				continuationCallback(false);
				VerifyConnectionToTornetecServer(false, true, true);
				return;
			}

			continuationCallback(true);
		}

		protected override object GetViewModel(int state) 
		{
			// State 0 gets this instance and every other state gets the shared
			// LicenseUpdateViewModel, which matches the view model mapping of the wizard views in
			// IsActive.
			return state == 0 ? this : this.LicenseUpdateViewModel;
		}

		protected override List<string> GenerateSupportedStates()
		{
			// Direct and hardware sources skip the target container step, so they have three
			// steps; file-based sources add it as the second of four.
			switch (LicenseContainerInfoSource)
			{
				case LicenseContainerInfoSource.Direct:
				case LicenseContainerInfoSource.TornetecHardware:

					return 
					[
						"LicenseUpdateStartView",
						"LicenseUpdateChooseLicensesView",
						"LicenseUpdateFinishView"
					];

				case LicenseContainerInfoSource.FileBased: 
				case LicenseContainerInfoSource.ImplicitFileBased:

					return
					[
						"LicenseUpdateStartView",
						"LicenseUpdateChooseTargetContainerView",
						"LicenseUpdateChooseLicensesView",
						"LicenseUpdateFinishView"
					];

				default:

					// An unknown source gives no steps.
					return [];
			}
		}

		protected internal sealed override void Reset()
		{
			base.Reset();

			// Resolves the shared view model here if it was never used, so that its state is also
			// cleared.
			this.LicenseUpdateViewModel.Reset();
		}
	}
}
