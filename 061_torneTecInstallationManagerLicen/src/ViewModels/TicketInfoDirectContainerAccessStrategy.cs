/*
 * Lists the tickets that belong to the local license containers by asking the gateway for the
 * tickets of each container, then marking unconfirmed tickets with an info string. Opening
 * "TicketInfoView" starts the gateway query, unless the local containers have not been collected
 * yet; in that case a refresh is started and the list is cleared instead. Every property change on
 * the shared container singleton sets the query flag again and clears the list. In
 * direct-container mode it then either queries again or resets the scenario. The completion
 * callback reports failed containers, rebuilds the list from the successful ones and clears the
 * flag, so revisiting the view does not query again until the containers change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using Prism.Regions;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.InstallationManager.Licensing.Properties;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
	public class TicketInfoDirectContainerAccessStrategy : TicketInfoStrategy
	{
		#region Fields

		/// <summary>
		/// Stays true until a gateway completion has at least one successful container, and is set
		/// back to true on any container property change. OnNavigatedTo reads it to decide whether
		/// to query again.
		/// </summary>
		private bool getTicketsFromGateway = true;

		#endregion

		#region Constructors

		public TicketInfoDirectContainerAccessStrategy()
		{
			// The handler runs for every property change on the shared LicenseContainers instance,
			// whatever the property name.
			LicenseContainers.Instance.PropertyChanged += LicenseContainersOnPropertyChanged;
		}

		#endregion

		#region Properties

		public override string Description => Resources.TicketInfoDirectContainerAccessStrategy_Description;

		/// <summary>
		/// Builds a fresh list on each read, with dongles first and then the other local
		/// containers. The query and the later rebuild each take their own snapshot.
		/// </summary>
		private List<CmContainer> LocalContainers
		{
			get
			{
				List<CmContainer> localContainers = new List<CmContainer>();
				localContainers.AddRange(LicenseContainers.Instance.LocalTornetecDongles);
				localContainers.AddRange(LicenseContainers.Instance.LocalTornetecAct);
				return localContainers;
			}
		}

		#endregion

		
		#region Methods

		/// <summary>
		/// Returns true only when the local containers were not yet collected and a local refresh
		/// had to be started. The caller then clears the list instead of querying with containers
		/// that are not known yet.
		/// </summary>
		private bool CheckRefreshContainers()
		{
			bool refreshContainers = false;
			if (!LicenseContainers.Instance.LocalContainersCollected)
			{
				LicenseContainers.Instance.Refresh(CmContainerLocation.Local, false, false);
				refreshContainers = true;
			}

			return refreshContainers;
		}

		private void GetTicketsFromGateway()
		{
			try
			{
				List<ContainerViewModel> localContainersViewModel = new List<ContainerViewModel>();
				foreach (CmContainer container in LocalContainers)
				{
					localContainersViewModel.Add(new ContainerViewModel(container));
				}

				// The call returns before the results arrive; they are delivered to
				// GetTicketsForContainersCompleted.
				GatewayAccess.GetTicketsForContainers(localContainersViewModel, null, GetTicketsForContainersCompleted);
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
			}
		}

		private void UpdateInnerTicketsCollection(List<CmTicket> receivedTickets)
		{
			try
			{
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "UpdateInnerTicketsCollection");

				// The list is cleared first so entries from an earlier query do not remain. The
				// new view models are added in one AddRange at the end.
				InnerTicketCollection.Clear();
				ObservableCollection<TicketViewModel> tickets = new ObservableCollection<TicketViewModel>();
				List<CmLicenseEntry> entries = new List<CmLicenseEntry>();
				entries.AddRange(CmContainer.GetLicenseEntries(LocalContainers, true, true));
				List<string> entriesTicketIds = new List<string>();
				foreach (CmLicenseEntry entry in entries)
				{
					entriesTicketIds.Add(entry.TicketId);
				}
				
				foreach (CmTicket ticket in receivedTickets)
				{
					TicketViewModel ticketViewModel = new TicketViewModel(ticket);
					tickets.Add(ticketViewModel);

					// Membership is decided by matching the ticket's Identification against the
					// TicketId values of the license entries in the local containers.
					bool licenseExistsInContainer = entriesTicketIds.Contains(ticket.Identification);

					// special info case: only available ticket is pathless app update
					if (ticket.GetConfirmationState() == ConfirmationState.Unconfirmed )
					{
						// Update tickets are checked first and get the not-applied text whether or
						// not their license is present; continue skips the activation and
						// deactivation checks.
						if (ticket.AppliesToUpdate(true))
						{
							ticketViewModel.CustomInfo = Resources.TicketInfoViewModelUpdateFileDeliveredButNotAppliedToContainer; // info string overrides ticket
							continue;
						}
						if (ticket.AppliesToActivation(true) || ticket.AppliesToReactivation(true))
						{
							if (licenseExistsInContainer)
							{
								ticketViewModel.CustomInfo = Resources.TicketInfoViewModelMissingLicenseConfirmation; // info string overrides ticket
							}
							else
							{
								ticketViewModel.CustomInfo = Resources.TicketInfoViewModelUpdateFileDeliveredButNotAppliedToContainer; // info string overrides ticket
							}
							continue;
						}

						// The logic is the reverse of activation. If the license is still present,
						// the deactivation was delivered but not applied; if it is gone, only the
						// confirmation is missing. Confirmed tickets and tickets of no listed kind
						// get no CustomInfo.
						if (ticket.AppliesToDeactivation(true))
						{
							if (licenseExistsInContainer)
							{
								ticketViewModel.CustomInfo = Resources.TicketInfoViewModelUpdateFileDeliveredButNotAppliedToContainer; // info string overrides ticket
							}
							else
							{
								ticketViewModel.CustomInfo = Resources.TicketInfoViewModelMissingLicenseConfirmation; // info string overrides ticket
							}
						}
					}
				}

				InnerTicketCollection.AddRange(tickets);
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "UpdateInnerTicketsCollection");
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
			}
		}

		#endregion

		#region Event Handling

		private void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			try
			{
				getTicketsFromGateway = true;
				InnerTicketCollection.Clear();

				var localAdminScenario = LicenseAdministrationViewModel.GetCurrentLicenseAdministrationSzenario();
				// The gateway is queried again only when the current scenario is the ticket info
				// startup in direct-container mode. Otherwise the handler only sets the flag and
				// empties the list.
				if (localAdminScenario is TicketInfoStartupViewModel ticketInfoStartupViewModel 
				    && ticketInfoStartupViewModel.TicketIdInputMode == TicketIdInputMode.DirectContainerAccess)
				{
                    if (LicenseContainers.Instance.LocalContainersCollected)
                    {
                        GetTicketsFromGateway();
                    }
                    else
                    {
                    	// Containers that are not collected cannot be queried, so the scenario is
                    	// reset instead.
                    	localAdminScenario.Reset();
                    }
                }
			}
			catch(Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
			}
		}

		private void GetTicketsForContainersCompleted(object sender, RunWorkerCompletedEventArgs args)
		{
            try
            {
                // Element 1 of the result array holds one tuple per container: container, string,
                // call result. A wrong shape throws inside the try and is only logged.
                object[] results = (object[])args.Result;

                var resultList = (List<Tuple<ContainerViewModel, string, CallResult>>)results[1];
                var failedContainersSerials = new List<string>();
                bool tryGetTicketsFromContainerSerial = false;
                foreach (var resultEntry in resultList)
                {
                    if (resultEntry.Item3.Type != CallResultType.Ok)
                    {
                        failedContainersSerials.Add(resultEntry.Item1.Serial);
                    }
                    else
                    {
                        tryGetTicketsFromContainerSerial = true;
                    }
                }

                // The error box lists every failed serial, even when other containers succeeded.
                if (failedContainersSerials.Count > 0)
                {
					UserInteraction.ShowMessageBox(string.Format(Resources.GetTicketsForContainersCompleted_Failed_to_get_license_information_for_the_following_CmContainer, 
										failedContainersSerials.GetSingleQuotedCommaSeparatedStrings())+ Environment.NewLine
										+ "For these CmContainers the displayed license information may not be correct.", Resources.Error_occurred, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                }

                // If no container succeeded, the list stays as it was and the flag stays true, so
                // the next navigation queries again.
                if (tryGetTicketsFromContainerSerial)
                {
                    List<CmTicket> tickets = new List<CmTicket>();

                    foreach (var resultTuple in resultList)
                    {
                        if (resultTuple.Item3.Type == CallResultType.Ok)
                        {
                            tickets.AddRange(resultTuple.Item1.AssociatedTickets);
                        }
                    }

                    UpdateInnerTicketsCollection(tickets);

                    getTicketsFromGateway = false;
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
			}
        }

		#endregion
		
		#region Request handling

		/// <summary>
		/// The list is emptied and a forced local refresh is started; this method does not query
		/// the gateway itself.
		/// </summary>
		protected override void Rescan()
		{
			try
			{
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "Rescan");
				
				InnerTicketCollection.Clear();
				LicenseContainers.Instance.Refresh(CmContainerLocation.Local, true, false);
				
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "Rescan");
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e);
			}
		}
		
		protected internal override void OnNavigatedTo(NavigationContext navigationContext)
		{
			// Navigation to any other view leaves the list and the flag untouched.
			if (navigationContext.Uri.OriginalString == "TicketInfoView")
			{
				if (!CheckRefreshContainers())
				{
					if (getTicketsFromGateway)
					{
						GetTicketsFromGateway();
					}
				}
				else
				{
					InnerTicketCollection.Clear();
				}
			}
		}

		#endregion
	}
}
