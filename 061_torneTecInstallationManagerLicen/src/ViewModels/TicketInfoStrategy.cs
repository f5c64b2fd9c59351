/*
 * Holds the ticket list behind one way of entering ticket ids. Derived classes fill an
 * ObservableCollection of TicketViewModel items through InnerTicketCollection and Rescan, and the
 * view sees it as a sorted, grouped ListCollectionView. The constructor builds commands for
 * rescanning, reporting, tracking selection and removing tickets. The two removal commands enable
 * themselves by watching IsAnyTicketSelected and IsAnyTicketAvailable, so those notifications must
 * be raised whenever the selection or the collection changes. The static Create picks the concrete
 * subclass for a TicketIdInputMode, and GetTickets hands the wrapped CmTicket objects on to report
 * generation.
 */
using Prism.Commands;
using Prism.Regions;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public abstract class TicketInfoStrategy : INotifyPropertyChanged
    {
        #region MemberData
        /// <summary>
        /// Built on the first read of Tickets and then kept, so the sort, the grouping and the
        /// CurrentChanged subscription are each set up once.
        /// </summary>
        private ListCollectionView tickets;

        private readonly ObservableCollection<TicketViewModel> innerTicketCollection = new ObservableCollection<TicketViewModel>();
        #endregion


        #region Properties

        public abstract string Description { get; }

        protected ObservableCollection<TicketViewModel> InnerTicketCollection => innerTicketCollection;

        public ListCollectionView Tickets
        {
            get
            {
                if (tickets is null)
                {
                    tickets = new ListCollectionView(innerTicketCollection);
                    // The sort and group keys are TicketViewModel property names given as strings.
                    // Renaming LicenseName or CurrentContainer there breaks this sorting or
                    // grouping without a compile error.
                    tickets.SortDescriptions.Add(new SortDescription("LicenseName", ListSortDirection.Ascending));
                    tickets.GroupDescriptions.Add(new PropertyGroupDescription("CurrentContainer"));
                    tickets.CurrentChanged += TicketsCurrentChanged;
                }

                return tickets;
            }
        }
        public bool IsAnyTicketSelected
        {
            get
            {
                // Scans every ticket on each read. The value reaches bindings and
                // RemoveSelectedTicketsCommand only when
                // OnPropertyChanged(nameof(IsAnyTicketSelected)) is raised, which
                // UpdateTicketsSelection does.
                return innerTicketCollection.Any(ticketViewModel => ticketViewModel.IsSelected);
            }
        }

        public bool IsAnyTicketAvailable
        {
            get
            {
                return innerTicketCollection.Count > 0;
            }
        }

        public string TicketsStatusInfo
        {
            get
            {
                return $"Tickets: {innerTicketCollection.Count}";
            }
        }

        public virtual bool SupportsPaste => false;

        #endregion

        #region Constructor

        protected TicketInfoStrategy()
        {
            this.RescanCommand = new DelegateCommand(this.Rescan);
            this.ExportToReportCommand = new DelegateCommand(this.CreateReport);
            this.UpdateTicketsSelectionCommand = new DelegateCommand<SelectionChangedEventArgs>(this.UpdateTicketsSelection);

            // Any add, remove or clear re-announces the count-based properties, which also makes
            // RemoveAllTicketsCommand re-check whether it can run.
            this.innerTicketCollection.CollectionChanged += (sender, args) =>
                {
                    OnPropertyChanged(nameof(IsAnyTicketAvailable));
                    OnPropertyChanged(nameof(TicketsStatusInfo));
                };

            var removeSelectedTicketsCommand = new DelegateCommand(RemoveSelectedTickets);
            // Prism re-evaluates CanExecute whenever PropertyChanged names IsAnyTicketSelected, so
            // the command stays disabled until a selection change is reported.
            removeSelectedTicketsCommand.ObservesCanExecute(() => IsAnyTicketSelected);
            RemoveSelectedTicketsCommand = removeSelectedTicketsCommand;

            var removeAllTicketsCommand = new DelegateCommand(RemoveAllTickets);
            removeAllTicketsCommand.ObservesCanExecute(() => IsAnyTicketAvailable);
            RemoveAllTicketsCommand = removeAllTicketsCommand;
        }

        /// <summary>
        /// Returns null for any mode other than Explicit and DirectContainerAccess.
        /// </summary>
        internal static TicketInfoStrategy Create(TicketIdInputMode ticketIdInfoMode)
        {
            switch (ticketIdInfoMode)
            {
                case TicketIdInputMode.Explicit:
                    {
                        return new TicketInfoExplicitStrategy();
                    }
                case TicketIdInputMode.DirectContainerAccess:
                    {
                        return new TicketInfoDirectContainerAccessStrategy();
                    }
            }

            return null;
        }
        #endregion

        #region Command-related
        public ICommand RescanCommand { get; }

        public ICommand ExportToReportCommand { get; }

        public ICommand UpdateTicketsSelectionCommand { get; }

        public ICommand RemoveAllTicketsCommand { get; }

        public ICommand RemoveSelectedTicketsCommand { get; }

        #endregion

        #region Event handling
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Marks the view's current item as selected when currency moves. It does not clear the
        /// previous item, so deselection is left to UpdateTicketsSelection.
        /// </summary>
        private void TicketsCurrentChanged(object sender, EventArgs e)
        {
            if (sender is ICollectionView currentCollectionView)
            {
                if (currentCollectionView.CurrentItem is TicketViewModel ticketViewModel)
                {
                    ticketViewModel.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Copies a selector's SelectionChanged event onto the tickets' IsSelected flags: added
        /// items become selected, removed ones unselected, and then IsAnyTicketSelected is
        /// announced. A null argument does nothing, and items that are not TicketViewModel are
        /// skipped.
        /// </summary>
        private void UpdateTicketsSelection(SelectionChangedEventArgs selectionChangedEventArgs)
        {
            try
            {
                if (selectionChangedEventArgs != null)
                {
                    foreach (object addedItem in selectionChangedEventArgs.AddedItems)
                    {
                        if (addedItem is TicketViewModel ticketViewModel)
                        {
                            ticketViewModel.IsSelected = true;
                        }
                    }
                    foreach (object removedItem in selectionChangedEventArgs.RemovedItems)
                    {
                        if (removedItem is TicketViewModel ticketViewModel)
                        {
                            ticketViewModel.IsSelected = false;
                        }
                    }

                    OnPropertyChanged(nameof(IsAnyTicketSelected));
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(UpdateTicketsSelection));
            }
        }

        private void RemoveAllTickets()
        {
            InnerTicketCollection.Clear();
        }

        private void RemoveSelectedTickets()
        {
            try
            {
                // Selected tickets are gathered first because removing from InnerTicketCollection
                // while enumerating it would throw. Each Remove then raises CollectionChanged and
                // the count notifications.
                List<TicketViewModel> toRemove = new List<TicketViewModel>();
                foreach (TicketViewModel ticket in InnerTicketCollection)
                {
                    if (ticket.IsSelected)
                    {
                        toRemove.Add(ticket);
                    }
                }
                foreach (TicketViewModel ticket in toRemove)
                {
                    InnerTicketCollection.Remove(ticket);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(RemoveSelectedTickets));
            }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Methods
        private void CreateReport()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(CreateReport));

                // The question is asked only when ApplicationSettings.SerializeTickets is on,
                // because && stops at a false setting. Any answer other than Yes gives false.
                bool serializeTicketXmlFiles = ApplicationSettings.SerializeTickets
                    && UserInteraction.ShowMessageBox(Properties.Resources.TicketInfoViewModel_CreateReport_Serialize_tickets_to_xml_files_,
                    InstallationManager.Licensing.Properties.Resources.TicketInfoViewModel_CreateReport_Serialize_Tickets_,
                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

                UserInteraction.GenerateReport(this.GetTickets(), "TicketReport", serializeTicketXmlFiles);
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(CreateReport));
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(CreateReport));
            }
        }

        /// <summary>
        /// Empty hooks that subclasses override; TicketInfoViewModel forwards navigation and reset
        /// to the active strategy through them.
        /// </summary>
        protected internal virtual void OnNavigatedTo(NavigationContext navigationContext)
        {
        }

        protected internal virtual void Reset()
        {
        }

        protected abstract void Rescan();

        internal List<CmTicket> GetTickets()
        {
            List<CmTicket> tickets = new List<CmTicket>();
            // Enumerates the Tickets view rather than the inner collection, so the report follows
            // the view's order, and reading Tickets creates the view if it does not exist yet.
            foreach (TicketViewModel ticketViewModel in this.Tickets)
            {
                tickets.Add(ticketViewModel.WrappedItem);
            }
            return tickets;
        }

        #endregion
    }
}
