/*
 * Startup page of the ticket info scenario, where the user chooses how ticket IDs are given. It
 * registers the ticket view model and view as singletons. On its first activation it registers the
 * view for navigation and in the wizard region. State 0 maps to this page and every later state to
 * the shared TicketInfoViewModel. Navigation to "TicketInfoView" is refused while the server is
 * unavailable.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Prism;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Regions;
using torneTec.SessionManager.Licensing;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.Licensing.Views;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
	public class TicketInfoStartupViewModel : LicenseAdministrationScenarioStartupViewModel, IConfirmNavigationRequest, IActiveAware
	{
		#region Fields

		private TicketInfoViewModel ticketInfoViewModel;
		private TicketIdInputMode ticketIdInputMode;
		private bool isActive;
		private bool viewsRegistered;

		#endregion

		#region Constructors

		public TicketInfoStartupViewModel()
		{
			ContainerLocator.Current.RegisterSingleton(typeof(TicketInfoViewModel));
			ContainerLocator.Current.RegisterSingleton(typeof(TicketInfoView));
		}

		#endregion

		#region Properties

		public override string DisplayName => Resources.TicketInfoViewModel_DisplayName;

		public override string Description => Resources.TicketInfoViewModel_LongDescription;

		/// <summary>
		/// Resolved from the container on first use and cached, so every later state gets the same
		/// singleton.
		/// </summary>
		private TicketInfoViewModel TicketInfoViewModel => ticketInfoViewModel ??= ContainerLocator.Current.Resolve<TicketInfoViewModel>();

		public override bool IsVisibleAdministrationSzenario => true;

		public TicketIdInputMode TicketIdInputMode
		{
			get => ticketIdInputMode;
			set
			{
				if (value != ticketIdInputMode)
				{
					ticketIdInputMode = value;
					// An empty property name signals that all properties changed, so bindings that
					// depend on the mode refresh.
					OnPropertyChanged(string.Empty);
				}
			}
		}
		
		public bool LanLicenseContainerAccessSupported => ApplicationSettings.IsLicAdminModeEnabled;

		#endregion

		#region Events

		public event EventHandler IsActiveChanged;

		public bool IsActive
		{
			get => isActive;
			set
			{
				isActive = value;
				// Navigation and region registration happen once, on the first activation.
				// IsActiveChanged is raised on every set, even when the value does not change.
				if (value && !viewsRegistered)
				{
					viewsRegistered = true;

					var regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
					ContainerLocator.Current.RegisterForNavigation<TicketInfoView>("TicketInfoView");
					ViewModelLocationProvider.Register(typeof(TicketInfoView).ToString(),
						typeof(TicketInfoViewModel));

					regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane",
						typeof(TicketInfoView));
				}
				IsActiveChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Overrides
		
		protected override object GetViewModel(int state)
		{
			if (state == 0)
			{
				return this;
			}

			return TicketInfoViewModel;
		}

		/// <summary>
		/// Both modes use the same two states; any other mode yields no states.
		/// </summary>
		protected override List<string> GenerateSupportedStates()
		{
			switch (TicketIdInputMode)
			{
				case TicketIdInputMode.Explicit:
					return new List<string>() { "TicketInfoStartView", "TicketInfoView" };
				case TicketIdInputMode.DirectContainerAccess:
					return new List<string>() { "TicketInfoStartView", "TicketInfoView" };
				default:
					return new List<string>();
			}
		}

		protected internal sealed override void Reset()
		{
			base.Reset();
			TicketInfoViewModel.Reset();
		}

		protected override string GetNextButtonDisplayString(int state, int stateCount)
		{
			// With two states, state 0 is stateCount - 2, so the start page shows "Next"; other
			// states use the base label.
			if (state == stateCount - 2)
			{
				return "Next";
			}

			return base.GetNextButtonDisplayString(state, stateCount);
		}
		#endregion

		#region Navigation
		
		public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
		{
			// The navigation is cancelled before the connection check starts, so the user has to
			// navigate again once the server is reachable.
			if (navigationContext.Uri.OriginalString == "TicketInfoView" && !TornetecServerAvailable)
			{
				continuationCallback.Invoke(false);
				VerifyConnectionToTornetecServer(false, true, true);
			}
			else
			{
				continuationCallback.Invoke(true);
			}
		} 
		#endregion
	}
}
