/*
 * Serves as the base for the different ways of deactivating licenses; Create picks the subclass
 * from the container info source, and subclasses supply rescanning, navigation checks and the
 * deactivation itself. One observable collection holds the loaded tickets and feeds two views: a
 * view sorted by license name for display, and a filtered, grouped view of the checked tickets. A
 * third view shows the tickets already processed. Commands mirror list selection into the tickets
 * and check, uncheck or toggle them. Reset clears all collections and flags, TriggerReset also
 * asks the startup page to reset, and after deactivation the processed tickets can be refreshed
 * and written to a report.
 */
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.ViewModels;
using torneTec.SessionManager;
using Prism.Commands;
using Prism.Events;
using Prism.Ioc;
using Prism.Regions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public abstract class LicenseDeactivationStrategy : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Source for both Tickets and CheckedTickets; every add, remove or clear raises
        /// notifications for IsAnyTicketAvailable and LicensesStatusInfo.
        /// </summary>
        private readonly ObservableCollection<TicketViewModel> innerTicketsCollection = new();
        /// <summary>
        /// Filled by subclasses through ProcessedTicketsCollection; it backs ProcessedTickets and
        /// is the input for CreateReport and the post-deactivation refresh.
        /// </summary>
        private readonly ObservableCollection<TicketViewModel> processedTicketsCollection = new();
        private readonly List<string> containersWithAvailableUpdates = new();
        /// <summary>
        /// Not readonly because the Tickets getter creates it on first access.
        /// </summary>
        private ListCollectionView tickets;
        private readonly ListCollectionView checkedTickets;
        private readonly ListCollectionView processedTickets;
        private bool ticketsRefreshedAfterDeactivation = false;
        private bool succeeded = false;
        private bool finished = false;
        private string result;

        protected LicenseDeactivationStrategy()
        {
            checkedTickets = new ListCollectionView(innerTicketsCollection);
            // A ListCollectionView applies its filter only when the view is refreshed, not when an
            // item's IsChecked changes, which is why the CheckedTickets getter refreshes before
            // returning.
            checkedTickets.Filter = item => ((TicketViewModel)item).IsChecked;

            processedTickets = new ListCollectionView(processedTicketsCollection);

            // Groups the checked tickets by their CurrentContainer property; the null-conditional
            // skips grouping if the view exposes no group descriptions.
            checkedTickets.GroupDescriptions?.Add(new PropertyGroupDescription("CurrentContainer"));

            RescanCommand = new DelegateCommand(Rescan);
            UpdateTicketsSelectionCommand = new DelegateCommand<SelectionChangedEventArgs>(UpdateTicketsSelection);
            // ObservesCanExecute re-evaluates enablement whenever the observed property raises
            // PropertyChanged; IsAnyTicketSelected is raised only from UpdateTicketsSelection, so
            // this command follows selection changes reported through that command.
            ToggleSelectedTicketsCommand = new DelegateCommand(ToggleSelectedTickets).ObservesCanExecute(() => IsAnyTicketSelected);
            CheckAllTicketsCommand = new DelegateCommand(CheckAllTickets).ObservesCanExecute(() => IsAnyTicketAvailable);
            UncheckAllTicketsCommand = new DelegateCommand(UncheckAllTickets).ObservesCanExecute(() => IsAnyTicketAvailable);

            // Both derived properties depend only on the ticket count, so every collection change
            // announces them.
            innerTicketsCollection.CollectionChanged += (_, _) =>
            {
                OnPropertyChanged(nameof(IsAnyTicketAvailable));
                OnPropertyChanged(nameof(LicensesStatusInfo));
            };
        }

        internal static LicenseDeactivationStrategy Create(LicenseContainerInfoSource licenseContainerInfoSource)
        {
            // An unrecognized source yields null, so callers get no strategy for it.
            return licenseContainerInfoSource switch
            {
                LicenseContainerInfoSource.Direct => new LicenseDeactivationDirectLocalStrategy(),
                LicenseContainerInfoSource.TornetecHardware => new LicenseDeactivationDirectTornetecHardwareStrategy(),
                LicenseContainerInfoSource.FileBased => new LicenseDeactivationFileBasedStrategy(),
                LicenseContainerInfoSource.ImplicitFileBased => new LicenseDeactivationImplicitFileBasedStrategy(),
                _ => null,
            };
        }

        public string LongDescriptionChooseLicenses => Resources.LicenseDeactivationViewModel_LongDescriptionChooseLicenses;

        public string DisplayNameChooseLicenses => Resources.LicenseDeactivationStrategy_DisplayNameChooseLicenses_Select_Licenses_for_Deactivation;

        public abstract string DisplayNameFinish { get; }

        public string ResultOverviewLabel => Resources.LicenseDeactivationStrategy_ResultOverviewLabel_State_of_your_processed_licenses_;

        protected internal ObservableCollection<TicketViewModel> InnerTicketsCollection => innerTicketsCollection;

        protected ObservableCollection<TicketViewModel> ProcessedTicketsCollection => processedTicketsCollection;

        public ListCollectionView Tickets
        {
            get
            {
                // Built once, so the sort and the CurrentChanged handler are attached exactly
                // once; it is sorted by LicenseName ascending.
                if (tickets == null)
                {
                    tickets = new ListCollectionView(innerTicketsCollection);
                    tickets.SortDescriptions.Add(new System.ComponentModel.SortDescription(nameof(TicketViewModel.LicenseName), System.ComponentModel.ListSortDirection.Ascending));
                    tickets.CurrentChanged += TicketsCurrentChanged;
                }
                return tickets;
            }
        }

        public ListCollectionView CheckedTickets
        {
            get
            {
                // Re-applies the IsChecked filter on every read, so tickets checked since the last
                // read appear; each read costs a full refresh.
                checkedTickets.Refresh();
                return checkedTickets;
            }
        }

        public ListCollectionView ProcessedTickets => processedTickets;


        /// <summary>
        /// These setters raise PropertyChanged even when the value is unchanged; Reset writes the
        /// backing fields directly, so it raises none of them.
        /// </summary>
        protected internal bool Succeeded { get => succeeded; set { succeeded = value; OnPropertyChanged(nameof(Succeeded)); } }
        protected internal bool Finished { get => finished; set { finished = value; OnPropertyChanged(nameof(Finished)); } }
        protected internal string Result { get => result; set { result = value; OnPropertyChanged(nameof(Result)); } }

        /// <summary>
        /// Plain flag with no change notification; it is set only after a successful refresh in
        /// RefreshTicketsForLicenseDeactivationAsync and cleared by Reset.
        /// </summary>
        protected bool TicketsRefreshedAfterDeactivation { get => ticketsRefreshedAfterDeactivation; set => ticketsRefreshedAfterDeactivation = value; }

        /// <summary>
        /// Recomputed over all tickets on each read; it is announced only from
        /// UpdateTicketsSelection.
        /// </summary>
        public bool IsAnyTicketSelected => innerTicketsCollection.Any(ticketViewModel => ticketViewModel.IsSelected);

        public bool IsAnyTicketAvailable => innerTicketsCollection.Count > 0;

        protected List<string> ContainersWithAvailableUpdates => containersWithAvailableUpdates;

        /// <summary>
        /// For example, with three loaded tickets this reads "Licenses: 3".
        /// </summary>
        public string LicensesStatusInfo => $"Licenses: {innerTicketsCollection.Count}";

        public ICommand RescanCommand { get; }
        public ICommand ToggleSelectedTicketsCommand { get; }
        public ICommand CheckAllTicketsCommand { get; }
        public ICommand UncheckAllTicketsCommand { get; }
        public ICommand UpdateTicketsSelectionCommand { get; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        internal abstract void LicenseContainersOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args);

        protected internal abstract void Rescan();

        private void TicketsCurrentChanged(object sender, EventArgs e)
        {
            // Fires when the current item of the sorted view moves, for example by arrow keys, and
            // marks the new current ticket as selected.
            if (sender is System.ComponentModel.ICollectionView currentView &&
                currentView.CurrentItem is TicketViewModel currentTicket)
            {
                // Select item even if the selection changes via keyboard
                currentTicket.IsSelected = true;
            }
        }

        private void ToggleSelectedTickets()
        {
            bool hasUnchecked = innerTicketsCollection.Any(ticketViewModel => ticketViewModel.IsSelected && !ticketViewModel.IsChecked);
            // A selected unchecked ticket makes this false, so the value assigned below always
            // equals hasUnchecked. Example: with A selected and checked and B selected and
            // unchecked, both become checked; once all selected tickets are checked, the next
            // toggle unchecks them.
            bool allChecked = innerTicketsCollection.All(ticketViewModel => ticketViewModel.IsSelected && ticketViewModel.IsChecked);

            foreach (var ticket in innerTicketsCollection)
            {
                if (ticket.IsSelected)
                {
                    ticket.IsChecked = hasUnchecked && !allChecked;
                }
            }
        }

        private void UncheckAllTickets()
        {
            try
            {
                // If setting a ticket throws, the loop stops there; the tickets before it stay
                // unchecked, and the error is logged but not shown.
                foreach (var ticket in innerTicketsCollection)
                {
                    ticket.IsChecked = false;
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(UncheckAllTickets));
            }
        }

        private void CheckAllTickets()
        {
            try
            {
                // As in UncheckAllTickets, a failure stops the loop partway; the earlier tickets
                // stay checked, and the error is only logged.
                foreach (var ticket in innerTicketsCollection)
                {
                    ticket.IsChecked = true;
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(CheckAllTickets));
            }
        }

        private void UpdateTicketsSelection(SelectionChangedEventArgs selectionChangedEventArgs)
        {
            // A null argument is ignored entirely, including the notification; otherwise added
            // items are marked selected and removed items unselected, and any item that is not a
            // TicketViewModel is skipped.
            if (selectionChangedEventArgs != null)
            {
                foreach (var addedItem in selectionChangedEventArgs.AddedItems)
                {
                    if (addedItem is TicketViewModel addedTicketViewModel)
                    {
                        addedTicketViewModel.IsSelected = true;
                    }
                }

                foreach (var removedItem in selectionChangedEventArgs.RemovedItems)
                {
                    if (removedItem is TicketViewModel removedTicketViewModel)
                    {
                        removedTicketViewModel.IsSelected = false;
                    }
                }
                // This is the only place IsAnyTicketSelected is announced, which keeps
                // ToggleSelectedTicketsCommand's enablement current.
                OnPropertyChanged(nameof(IsAnyTicketSelected));
            }
        }

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        protected internal void CreateReport()
        {
            try
            {
                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(CreateReport));

                // Collects the wrapped ticket of every processed ticket, in the order of the
                // ProcessedTickets view.
                List<torneTec.SessionManager.Licensing.CmTicket> tickets = [];

                foreach (TicketViewModel ticketViewModel in ProcessedTickets)
                {
                    tickets.Add(ticketViewModel.WrappedItem);
                }

                UserInteraction.GenerateReport(tickets, "LicenseDeactivation", false);
                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(CreateReport));
            }
            catch (Exception exception)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(CreateReport));

                // Failure is logged and also shown to the user in an error box that carries the
                // exception message.
                UserInteraction.ShowMessageBox(string.Format(Resources.LicenseDeactivationViewModel_CreateReport_An_error_occurred_while_trying_to_generate_a_report_xml_file__The_following_message_was_received____0__, exception.Message), Resources.LicenseDeactivationViewModel_CreateReport_Could_not_generate_report_file, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        protected void TriggerReset()
        {
            try
            {
                // The strategy clears itself first, and then the reset event carries the startup
                // view model's type as its payload; any failure is logged and not rethrown.
                Reset();
                ContainerLocator.Current.Resolve<IEventAggregator>().GetEvent<RequestResetEvent>().Publish(typeof(LicenseDeactivationStartupViewModel));
            }
            catch (Exception exception)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(TriggerReset));
            }
        }

        protected internal virtual void Reset()
        {
            ticketsRefreshedAfterDeactivation = false;

            // Clearing the ticket collection still raises the count-related notifications through
            // the CollectionChanged handler, unlike the three fields written below.
            innerTicketsCollection.Clear();
            containersWithAvailableUpdates.Clear();
            processedTicketsCollection.Clear();

            finished = false;
            succeeded = false;
            result = string.Empty;
        }

        protected internal async System.Threading.Tasks.Task RefreshTicketsForLicenseDeactivationAsync(ICommand executeCommandWhenFinished)
        {
            try
            {
                // The refresh works on a list copied from the processed view at this moment.
                await Models.Tickets.RefreshTicketsAsync(ProcessedTickets.Cast<TicketViewModel>().ToList());
                // The flag is set and the command run only when the refresh succeeds; on an
                // exception both are skipped and the error is only logged. A null command is
                // allowed.
                TicketsRefreshedAfterDeactivation = true;
                if (executeCommandWhenFinished != null)
                {
                    executeCommandWhenFinished.Execute(null);
                }
            }
            catch (Exception exception)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(RefreshTicketsForLicenseDeactivationAsync));
            }
        }

        protected internal abstract void OnNavigatedTo(NavigationContext navigationContext);

        protected internal abstract void PerformLicenseDeactivation(ICommand executeCommandWhenFinished);

        /// <summary>
        /// Unlike the Prism callback in the startup page, this returns the decision as a bool and
        /// receives the command that moves to the next view.
        /// </summary>
        protected internal abstract bool ConfirmNavigationRequest(NavigationContext navigationContext, ICommand navigateToNextView);
    }
}
