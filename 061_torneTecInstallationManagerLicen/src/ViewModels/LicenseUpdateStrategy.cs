using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using torneTec.SessionManager;
using Prism.Commands;
using Prism.Events;
using Prism.Ioc;
using Prism.Regions;

using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.Licensing.Views;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
	/// <summary>
	/// This class represents the license update process and some common properties of different license update strategies.
	/// </summary>
	
	public abstract class LicenseUpdateStrategy : INotifyPropertyChanged
	{
		private readonly ObservableCollection<TicketViewModel> innerTicketsCollection = [];

		private readonly ObservableCollection<TicketViewModel> processedTicketsCollection = [];

		private ListCollectionView tickets = null;

		private readonly ListCollectionView checkedTickets = null;

		private readonly ListCollectionView processedTickets = null;

		private bool ticketsRefreshedAfterUpdate = false;

		private bool succeeded = false;

		private bool finished = false;

		private string result = string.Empty;

		protected LicenseUpdateStrategy()
		{
			// ListCollectionView evaluates its filter only when the source collection changes or
			// on Refresh, not when IsChecked changes. The CheckedTickets getter therefore
			// refreshes on every read.
			checkedTickets = new ListCollectionView(innerTicketsCollection)
			{
				Filter = item => ((TicketViewModel)item).IsChecked,
			};

			processedTickets = new ListCollectionView(processedTicketsCollection);

			// Checked tickets are shown grouped by their current container.
			checkedTickets.GroupDescriptions?.Add(new PropertyGroupDescription(nameof(TicketViewModel.CurrentContainer)));

			this.RescanCommand = new DelegateCommand(() => Rescan());
			
			this.UpdateTicketsSelectionCommand = new DelegateCommand<SelectionChangedEventArgs>(this.UpdateTicketsSelection);

			DelegateCommand toggleSelectedTicketsCommand = new(this.ToggleSelectedTickets);
			// Enabled state follows IsAnyTicketSelected, which is raised in
			// UpdateTicketsSelection.
			toggleSelectedTicketsCommand.ObservesCanExecute(() => this.IsAnyTicketSelected);
			this.ToggleSelectedTicketsCommand = toggleSelectedTicketsCommand;

			DelegateCommand checkAllTicketsCommand = new(this.CheckAllTickets);
			checkAllTicketsCommand.ObservesCanExecute(() => this.IsAnyTicketAvailable);
			this.CheckAllTicketsCommand = checkAllTicketsCommand;

			DelegateCommand uncheckAllTicketsCommand = new(this.UncheckAllTickets);
			uncheckAllTicketsCommand.ObservesCanExecute(() => this.IsAnyTicketAvailable);
			this.UncheckAllTicketsCommand = uncheckAllTicketsCommand;

			// Adding, removing or clearing tickets re-evaluates the check-all and uncheck-all
			// commands and updates the count text.
			innerTicketsCollection.CollectionChanged += (_, _) =>
			{
				this.OnPropertyChanged(nameof(this.IsAnyTicketAvailable));
				this.OnPropertyChanged(nameof(this.LicensesStatusInfo));
			};
		}

		/// <summary>
		/// Initializes a license update strategy specified by the given info source and returns it.
		/// </summary>
		
		internal static LicenseUpdateStrategy? Create(LicenseContainerInfoSource licenseContainerInfoSource)
		{
			// Both direct sources share one strategy type, told apart by the flag. Any other value
			// returns null, which callers must handle.
			return licenseContainerInfoSource switch
			{
				LicenseContainerInfoSource.Direct => new LicenseUpdateDirectStrategy(false),
				LicenseContainerInfoSource.TornetecHardware => new LicenseUpdateDirectStrategy(true),
				LicenseContainerInfoSource.FileBased => new LicenseUpdateFileBasedStrategy(),
				LicenseContainerInfoSource.ImplicitFileBased => new LicenseUpdateImplicitFileBasedStrategy(),
				_ => null
			};
		}

		#region Properties

		/// <summary>
		/// Gets the long desciption of license update.
		/// </summary>
		
		public string LongDescriptionChooseLicenses => Resources.LicenseUpdateViewModel_LongDescriptionChooseLicenses;

		/// <summary>
		/// Gets the display name of type <see cref="LicenseUpdateViewModel"/>.
		/// </summary>
		
		public string DisplayNameChooseLicenses => Resources.LicenseUpdateStrategy_DisplayNameChooseLicenses_Select_Licenses_for_Update;

		/// <summary>
		/// Gets the display name of last license update step.
		/// </summary>
		
		public abstract string DisplayNameFinish
		{
			get;
		}

		public string ResultOverviewLabel => Resources.LicenseUpdateStrategy_ResultOverviewLabel_State_of_your_processed_licenses_;

		/// <summary>
		/// Collection with all licenses that can be processed by this instance.
		/// </summary>

		protected internal ObservableCollection<TicketViewModel> InnerTicketsCollection => this.innerTicketsCollection;

		protected ObservableCollection<TicketViewModel> ProcessedTicketsCollection => this.processedTicketsCollection;

		/// <summary>
		/// Collection with all licenses that can be processed by this instance.
		/// </summary>
		
		public ListCollectionView Tickets
		{
			get
			{
				// Created on first read, so the sort by LicenseName and the CurrentChanged handler
				// are attached exactly once.
				if (this.tickets == null)
				{
					this.tickets = new ListCollectionView(innerTicketsCollection);
					this.tickets.SortDescriptions.Add(new SortDescription(nameof(TicketViewModel.LicenseName), ListSortDirection.Ascending));
					this.tickets.CurrentChanged += this.TicketsCurrentChanged;
				}

				return this.tickets;
			}
		}

		/// <summary>
		/// Subset of licenses that should be processed by this instance.
		/// </summary>
		
		public ListCollectionView CheckedTickets
		{
			get
			{
				checkedTickets.Refresh();
				return checkedTickets;
			}
		}

		/// <summary>
		/// Subset of processed tickets.
		/// </summary>
		
		public ListCollectionView ProcessedTickets => this.processedTickets;
		
		/// <summary>
		/// Indicates if the license updates were successful (no errors occured).
		/// </summary>
		
		protected internal bool Succeeded
		{
			get { return this.succeeded; }
			set
			{
				this.succeeded = value;

				this.OnPropertyChanged(nameof(this.Succeeded));
			}
		}

		/// <summary>
		/// Indicates if the license updates is complete.
		/// </summary>
		
		protected internal bool Finished
		{
			get { return this.finished; }
			set
			{
				this.finished = value;

				this.OnPropertyChanged(nameof(this.Finished));
			}
		}

		/// <summary>
		/// Describes the result of the license updates.
		/// </summary>
		
		protected internal string Result
		{
			get
			{
				return this.result;
			}
			set
			{
				this.result = value;

				this.OnPropertyChanged(nameof(this.Result));
			}
		}

		/// <summary>
		/// Raises no change notification. It is set after the checked tickets have been refreshed
		/// and cleared by Reset.
		/// </summary>
		protected bool TicketsRefreshedAfterUpdate
		{
			get { return this.ticketsRefreshedAfterUpdate; }
			set { this.ticketsRefreshedAfterUpdate = value; }
		}

		/// <summary>
		/// Indicates that at least one item from <see cref="Tickets"/> is selected.
		/// </summary>
		
		public bool IsAnyTicketSelected => this.innerTicketsCollection.Any(ticketViewModel => ticketViewModel.IsSelected);

		/// <summary>
		/// Indicates that at least one item from <see cref="Tickets"/> exists.
		/// </summary>
		
		public bool IsAnyTicketAvailable => this.innerTicketsCollection.Count > 0;

		public string LicensesStatusInfo => $"Licenses: {this.innerTicketsCollection.Count}";

		#endregion Properties

		#region Commands

		/// <summary>
		/// Re-scans the existing license containers.
		/// </summary>
		
		public ICommand RescanCommand
		{
			get;
		}

		/// <summary>
		/// Toggles the checkbox in the first column if the <see cref="TicketViewModel"/> (the current row) is selected.
		/// </summary>
		
		public ICommand ToggleSelectedTicketsCommand
		{
			get;
		}

		/// <summary>
		/// Checks all tickets.
		/// </summary>
		public ICommand CheckAllTicketsCommand
		{
			get;
		}

		/// <summary>
		/// Unchecks all tickets.
		/// </summary>
		public ICommand UncheckAllTicketsCommand
		{
			get;
		}

		/// <summary>
		/// Updates the ticket view model selection in response to a change in row selection.
		/// </summary>
		
		public ICommand UpdateTicketsSelectionCommand
		{
			get;
		}

		#endregion Commands

		#region Methods

		protected internal abstract void Rescan();

		protected internal abstract void OnNavigatedTo(NavigationContext navigationContext);

		protected internal abstract void PerformLicenseUpdate(ICommand executeCommandWhenFinished);

		protected internal abstract bool ConfirmNavigationRequest(NavigationContext navigationContext, ICommand navigateToNextView);

		internal abstract void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs args);

		/// <summary>
		/// A ticket that becomes current is marked selected; nothing here clears the mark when
		/// currency moves on.
		/// </summary>
		private void TicketsCurrentChanged(object? sender, System.EventArgs e)
		{
			if (sender is ICollectionView collectionView && collectionView.CurrentItem is TicketViewModel ticketViewModel)
				ticketViewModel.IsSelected = true;
		}

		private void ToggleSelectedTickets()
		{
			/*For all selected tickets
				if the selected tickets are all checked -> uncheck all selected tickets
				else if the selected tickets are all unchecked -> check all selected tickets
				else if the selected tickets are partially checked -> check all selected tickets
			What is still works is: 
				unchecked selected ticket + press space 
					-> check selected ticket
				checked selected ticket + press space 
					-> uncheck selected ticket*/

			bool allSelectedUnchecked = innerTicketsCollection.Any(ticketViewModel => ticketViewModel.IsSelected && !ticketViewModel.IsChecked);
			// The first flag holds when any selected ticket is unchecked. The second requires
			// every ticket in the collection, selected or not, to be selected and checked.
			bool allSelectedChecked = innerTicketsCollection.All(ticketViewModel => ticketViewModel.IsSelected && ticketViewModel.IsChecked);

			// Every selected ticket gets the same value: checked if at least one of them was
			// unchecked, otherwise unchecked. Example: selected {checked, unchecked} both become
			// checked; selected {checked, checked} both become unchecked.
			foreach (TicketViewModel ticketViewModel in innerTicketsCollection)
				if (ticketViewModel.IsSelected)
					ticketViewModel.IsChecked = allSelectedUnchecked && !allSelectedChecked;
		}

		private void UncheckAllTickets()
		{
			// If a setter throws, the loop stops there. Earlier tickets keep the new state, later
			// ones keep the old, and the error is only logged.
			try
			{
				foreach (TicketViewModel ticketViewModel in innerTicketsCollection)
					ticketViewModel.IsChecked = false;
			}
			catch (System.Exception exception)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(UncheckAllTickets));
			}
		}

		private void CheckAllTickets()
		{
			try
			{
				foreach (TicketViewModel ticketViewModel in innerTicketsCollection)
					ticketViewModel.IsChecked = true;
			}
			catch (System.Exception exception)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(CheckAllTickets));
			}
		}
		
		/// <summary>
		/// A null argument is ignored. IsAnyTicketSelected is raised once, after both lists are
		/// applied.
		/// </summary>
		private void UpdateTicketsSelection(SelectionChangedEventArgs? selectionChangedEventArgs)
		{
			if (selectionChangedEventArgs != null)
			{
				foreach (object? item in selectionChangedEventArgs.AddedItems)
					if (item is TicketViewModel ticketViewModel)
						ticketViewModel.IsSelected = true;

				foreach (object? item in selectionChangedEventArgs.RemovedItems)
					if (item is TicketViewModel ticketViewModel)
						ticketViewModel.IsSelected = false;

				this.OnPropertyChanged(nameof(this.IsAnyTicketSelected));
			}
		}

		/// <summary>
		/// Raises the <see cref='PropertyChanged'/> event.
		/// </summary>
		
		protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Triggers a reset of this instance and of LicenseUpdateViewModel.
		/// </summary>
		
		protected void TriggerReset()
		{
			// Resets this strategy first, then asks subscribers to reset for the startup view
			// model. A failure in either step is logged, not rethrown.
			try
			{
				this.Reset();

				ContainerLocator.Current.Resolve<IEventAggregator>().GetEvent<RequestResetEvent>().Publish(typeof(LicenseUpdateStartupViewModel));
			}
			catch (System.Exception exception)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(TriggerReset));
			}
		}
		
		protected internal virtual void Reset()
		{
			// Fields are written directly, so no PropertyChanged is raised for Finished, Succeeded
			// or Result. Clearing the ticket collection still raises the count notifications.
			this.ticketsRefreshedAfterUpdate = false;

			this.InnerTicketsCollection.Clear();
			this.ProcessedTicketsCollection.Clear();
			
			this.finished = false;
			this.succeeded = false;
			this.result = string.Empty;
		}

		/// <summary>
		/// Asynchronously refreshes the license-specific data of the selected tickets.
		/// </summary>
		/// <param name="executeCommandWhenFinished"></param>
		
		protected internal async void RefreshTicketsForLicenseUpdate(ICommand executeCommandWhenFinished)
		{
			// Because this is async void, nothing can await it, so all errors are caught and
			// logged here. The command runs only after the refresh succeeded. On failure it is
			// never executed and TicketsRefreshedAfterUpdate stays unchanged.
			try
			{
				// The checked tickets are copied to a list when the call starts, after the filter
				// refresh, so later check changes do not affect this refresh.
				await Models.Tickets.RefreshTicketsAsync(CheckedTickets.Cast<TicketViewModel>().ToList());

				this.TicketsRefreshedAfterUpdate = true;

				executeCommandWhenFinished?.Execute(null);
			}
			catch (System.Exception exception)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(RefreshTicketsForLicenseUpdate));
			}
		}

		#endregion Methods

		#region INotifyPropertyChanged implementation

		public event PropertyChangedEventHandler? PropertyChanged;

		#endregion INotifyPropertyChanged implementation
	}
}
