using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using System.Windows;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Represents an user interface model related to Lost Update File task display and interaction. Enables users to access and alter persistent data.
    /// </summary>
    public class LostUpdateFileViewModel : LicenseAdministrationScenarioViewModel, IConfirmNavigationRequest
    {
        /// <summary>
        /// Represents tickets pertaining to this instance.
        /// </summary>
        private readonly ICollectionView tickets;

        /// <summary>
        /// Represents items pertaining to this instance.
        /// </summary>
#pragma warning disable IDE0052
        private readonly ObservableCollection<TicketViewModel> innerTicketCollection = new();
#pragma warning restore IDE0052

        /// <summary>
        /// Represents the update file path pertaining to this instance.
        /// </summary>
        private string updateFilePath;

        /// <summary>
        /// Represents the current ticket input pertaining to this instance.
        /// </summary>
        private string currentTicketInput = string.Empty;

        #region Construction and Destruction

        /// <summary>
        /// Creates a new <see cref="LostUpdateFileViewModel"/>.
        /// </summary>
        public LostUpdateFileViewModel() : base(ContainerLocator.Current.Resolve<LostUpdateFileStartupViewModel>())
        {
            // Commands are created before the collection view, and every handler reads the ticket
            // list only when it runs, so the order here does not matter.
            this.AddTicketCommand = new DelegateCommand(this.AddTickets);
            this.ImportFromReportCommand = new DelegateCommand(this.ImportFromReport);
            this.UpdateTicketsSelectionCommand = new DelegateCommand<SelectionChangedEventArgs>(this.UpdateTicketsSelection);
            // The view wraps the inner collection, so tickets added to the inner list appear
            // through Tickets and its current-item tracking.
            this.tickets = new ListCollectionView(this.innerTicketCollection);
            // Tickets are shown sorted by license name ascending, whatever order the lookups
            // return them in.
            this.tickets.SortDescriptions.Add(new SortDescription(nameof(TicketViewModel.LicenseName), ListSortDirection.Ascending));
        }

        #endregion // Construction and Destruction

        #region Properties

        /// <summary>
        /// Gets the label text.
        /// </summary>
        public override string DisplayNameFinish
        {
            get
            {
                // The finish label depends on Failed, which is set only once the update file
                // request has completed.
                return this.Failed ? Resources.LostUpdateFileViewModel_Finish_Failed : Resources.LostUpdateFileViewModel_Finish_Completed;
            }
        }

        /// <summary>
        /// Gets the label text.
        /// </summary>
        public string DisplayNameEnterTickets => Resources.LostUpdateFileViewModel_DisplayNameEnterTickets;

        /// <summary>
        /// Gets the label text.
        /// </summary>
        public string LongDescriptionEnterTickets => Resources.LostUpdateFileViewModel_LongDescriptionEnterTickets;

        /// <summary>
        /// Gets current ticket string input.
        /// </summary>
        public string CurrentTicketInput
        {
            get => this.currentTicketInput;
            set
            {
                // The comparison uses the untrimmed value, so typing an extra space still trims it
                // and raises the change notifications.
                if (this.currentTicketInput != value)
                {
                    // Only spaces are trimmed; tabs or line breaks stay and make both patterns
                    // fail. A null value would throw here.
                    this.currentTicketInput = value.Trim(' ');
                    this.OnPropertyChanged(nameof(this.CurrentTicketInput));
                    // Validity depends on the input, so bindings on CurrentTicketInputIsValid must
                    // be refreshed with every change.
                    this.OnPropertyChanged(nameof(this.CurrentTicketInputIsValid));
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        public bool CurrentTicketInputIsValid
        {
            get
            {
                // A single ticket is five groups of five alphanumerics joined by hyphens, for
                // example ABCDE-12345-FGHIJ-67890-KLMNO.
                var regexName = new Regex(@"^[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}$");
                // A group is the same pattern prefixed by "ACT-" in any letter case.
                var regexGroup = new Regex(@"^[Aa]{1}[Cc]{1}[Tt]{1}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}$");
                // Only single tickets are checked against the list for duplicates. Group input is
                // always accepted, and AddTicket drops the duplicates it returns.
                return (regexName.IsMatch(this.CurrentTicketInput) && !this.ContainsTicket(this.CurrentTicketInput)) || regexGroup.IsMatch(this.CurrentTicketInput);
            }
        }

        /// <summary>
        /// Gets a command to add a ticket.
        /// </summary>
        public ICommand AddTicketCommand { get; }

        /// <summary>
        /// Gets the selected tickets.
        /// </summary>
        public ICollectionView Tickets => this.tickets;

        /// <summary>
        /// Gets selected tickets in the ticket selection list.
        /// The selection is updated when clicking on a ticket.
        /// </summary>
        public ICommand UpdateTicketsSelectionCommand { get; }

        /// <summary>
        /// Gets, the current ticket or null.
        /// </summary>
        public TicketViewModel CurrentTicket => this.tickets.CurrentItem as TicketViewModel;

        /// <summary>
        /// Gets, whether or not the current ticket is valid.
        /// The information present is not about validity of the license, its just about being able to generate an WibCmRaC file.
        /// </summary>
        public bool CurrentTicketIsValid
        {
            get
            {
                TicketViewModel ticket = this.CurrentTicket;
                if (ticket != null)
                {
                    // A ticket counts as usable when it carries either a current or a recent
                    // container serial. This says nothing about whether the license itself is
                    // valid.
                    string currentSerial = ticket.WrappedItem.GetCurrentContainerSerial();
                    string recentSerial = ticket.WrappedItem.GetRecentContainerSerial();
                    return !string.IsNullOrEmpty(currentSerial) || !string.IsNullOrEmpty(recentSerial);
                }
                return false;
            }
        }

        /// <summary>
        /// Gets a command to import tickets from report.
        /// </summary>
        public ICommand ImportFromReportCommand { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is visible.
        /// </summary>
        public bool ShowFileBasedActivationResultOverview => !Failed;

        /// <summary>
        /// Gets or sets the update file path.
        /// </summary>
        public string UpdateFilePath
        {
            get => this.updateFilePath;
            set
            {
                if (this.updateFilePath != value)
                {
                    this.updateFilePath = value;
                    this.OnPropertyChanged(nameof(this.UpdateFilePath));
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance contains a ticket group.
        /// </summary>
        public bool CurrentTicketInputIsGroup
        {
            get
            {
                var regexGroup = new Regex(@"^[Aa]{1}[Cc]{1}[Tt]{1}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}$");
                return regexGroup.IsMatch(this.CurrentTicketInput);
            }
        }

        #endregion // Properties

        #region Business Support Methods

        /// <summary>
        /// Browse update file.
        /// </summary>
        /// <returns>The result.</returns>
        private bool BrowseUpdateFile()
        {
            bool retVal = false;
            try
            {
                // Show a save file dialog with the export file path and return the result.
                string filePath;
                // The suggested file name is the container of the latest transfer plus the
                // ".TeldevelCmRaU" extension. A null CurrentTicket throws here, and the catch makes
                // the method return false.
                retVal = UserInteraction.BrowseUpdateFile(this.CurrentTicket.ContainerOfLatestTransfer + ".TeldevelCmRaU", out filePath);
                if (retVal)
                {
                    // UpdateFilePath is set only when the dialog is confirmed, so a cancel keeps
                    // the previous path.
                    this.UpdateFilePath = filePath;
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(this.BrowseUpdateFile));
            }
            return retVal;
        }

        /// <summary>
        /// Checks for ticket.
        /// </summary>
        private bool ContainsTicket(string ticketId)
        {
            // Matching is by exact, case-sensitive identification, so the same ticket typed in a
            // different case is not found here.
            if (this.innerTicketCollection.Any(delegate (TicketViewModel ticket) { return ticket.Identification == ticketId; }))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds a ticket.
        /// </summary>
        /// <param name="ticket">The ticket.</param>
        private void AddTicket(CmTicket ticket)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(this.AddTicket));
                TicketViewModel ticketVM = new(ticket);
                // A new ticket starts checked only when it applies to activation.
                ticketVM.IsChecked = ticketVM.AppliesToActivation;
                // The ticket view model is used as its own equality comparer, so an equal ticket
                // already in the list is not added again.
                if (!this.innerTicketCollection.Contains(ticketVM, ticketVM))
                {
                    this.innerTicketCollection.Add(ticketVM);
                }
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(this.AddTicket));
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(this.AddTicket));
            }
        }

        /// <summary>
        /// Adds the tickets.
        /// </summary>
        private void AddTickets()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(this.AddTickets));
                // Validity is checked again because the command can run even when the input does
                // not pass the patterns.
                if (this.CurrentTicketInputIsValid)
                {
                    if (this.CurrentTicketInputIsGroup)
                    {
                        // The lookups run in the background and report back through the completion
                        // handlers; tickets are added only there.
                        Licensing.Models.Tickets.GetTicketsForTicketGroup(this.CurrentTicketInput, true, this.GetTicketsForTicketGroupOrFileCompleted);
                    }
                    else
                    {
                        Licensing.Models.Tickets.GetTicket(this.CurrentTicketInput, true, this.GetTicketCompleted);
                    }
                }
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(this.AddTickets));
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(this.AddTickets));
            }
        }

        /// <summary>
        /// Gets the tickets for ticket group or file completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void GetTicketsForTicketGroupOrFileCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                List<CmTicket> resultTickets = args.Result as List<CmTicket>;
                if (resultTickets != null)
                {
                    // The input is cleared only when at least one ticket came back, so a failed or
                    // empty lookup leaves the text for the user to correct.
                    if (resultTickets.Count > 0)
                    {
                        foreach (CmTicket ticket in resultTickets)
                        {
                            this.AddTicket(ticket);
                        }
                        this.CurrentTicketInput = string.Empty;
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(this.GetTicketsForTicketGroupOrFileCompleted));
            }
        }

        /// <summary>
        /// Gets the ticket completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void GetTicketCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                var ticket = args.Result as CmTicket;
                if (ticket != null)
                {
                    this.AddTicket(ticket);
                    // Clearing the input after a successful add also makes validity false again,
                    // so the same id cannot be added twice.
                    this.CurrentTicketInput = string.Empty;
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(this.GetTicketCompleted));
            }
        }

        /// <summary>
        /// Imports from report.
        /// </summary>
        private void ImportFromReport()
        {
            try
            {
                List<string> licenseIds = new List<string>();
                // Report import shares the group completion handler because both return a list of
                // tickets.
                if (UserInteraction.GetTicketsFromReport(out licenseIds))
                {
                    Licensing.Models.Tickets.GetTickets(licenseIds, true, this.GetTicketsForTicketGroupOrFileCompleted);
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(this.ImportFromReport));
            }
        }

        /// <summary>
        /// Performs the get update file.
        /// </summary>
        private void PerformGetUpdateFile()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(this.PerformGetUpdateFile));
                if (this.CurrentTicket != null)
                {
                    // The update file is written asynchronously in GetUpdateFileCompleted, not
                    // here.
                    GatewayAccess.GetUpdateFileAgain(this.CurrentTicket.WrappedItem, this.GetUpdateFileCompleted);
                }
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(this.PerformGetUpdateFile));
            }
            catch (Exception exception)
            {
                // Only a synchronous failure when starting the request marks the task as failed
                // here; a failed reply is handled in the completion handler.
                this.Failed = true;
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(this.PerformGetUpdateFile));
            }
        }

        /// <summary>
        /// Gets the update file completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void GetUpdateFileCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // The reply is expected to be a three-element array: index 1 holds the call result
                // and index 2 the file content. Any other shape is ignored, and the wizard stays
                // on its step.
                if (args.Result is object[] results && results.Length == 3)
                {
                    CallResult result = results[1] as CallResult;
                    bool success = result != null && result.Type == CallResultType.Ok;
                    if (success)
                    {
                        string updateFileContent = results[2] as string;
                        // This overwrites the placeholder file created during navigation
                        // confirmation. A null content writes an empty file.
                        File.WriteAllText(this.UpdateFilePath, updateFileContent);
                        // The ticket is refreshed after a successful request, so its container
                        // details reflect the new transfer.
                        this.CurrentTicket.Refresh(null);
                        this.Result = Resources.LostUpdateFileViewModel_GetUpdateFileCompleted_UseTeldevelToolToImportFile;
                    }
                    else
                    {
                        // On failure the path is cleared, but the empty placeholder file stays on
                        // disk.
                        this.UpdateFilePath = string.Empty;
                        this.Result = CallResult.GenerateMessageString(result, Resources.LostUpdateFileViewModel_Finish_Failed, false);
                    }
                    this.Failed = (!success);
                    this.Finished = true;
                    // An empty property name tells bindings that every property changed, including
                    // Failed-dependent labels such as DisplayNameFinish.
                    this.OnPropertyChanged(string.Empty);
                    // The wizard is advanced from here because ConfirmNavigationRequest cancelled
                    // the original navigation while the request ran.
                    this.ParentViewModel.NextCommand.Execute(null);
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(this.GetUpdateFileCompleted));
            }
        }

        /// <summary>
        /// Updates the tickets selection.
        /// </summary>
        /// <param name="selectionChangedEventArgs">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void UpdateTicketsSelection(SelectionChangedEventArgs selectionChangedEventArgs)
        {
            // Selection flags are mirrored onto the ticket view models; CurrentTicket itself
            // follows the collection view's current item.
            if (selectionChangedEventArgs != null)
            {
                foreach (object o in selectionChangedEventArgs.AddedItems)
                {
                    if (o is TicketViewModel ticketViewModel)
                    {
                        ticketViewModel.IsSelected = true;
                    }
                }
                foreach (object o in selectionChangedEventArgs.RemovedItems)
                {
                    if (o is TicketViewModel ticketViewModel)
                    {
                        ticketViewModel.IsSelected = false;
                    }
                }
                this.OnPropertyChanged(nameof(this.CurrentTicket));
            }
        }

        #endregion // Business Support Methods

        #region Overrides of ISessionManagerViewModel

        /// <summary>
        /// Resets this instance.
        /// </summary>
        protected internal override void Reset()
        {
            this.Result = string.Empty;
            this.CurrentTicketInput = string.Empty;
            // The backing field is set directly, so no change notification is raised for
            // UpdateFilePath.
            this.updateFilePath = string.Empty;
            this.innerTicketCollection.Clear();
            this.Failed = false;
            this.Finished = false;
        }

        #endregion

        #region Implementation of IConfirmNavigationRequest

        /// <summary>
        /// Handle navigation confirmation.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="continuationCallback">The navigation callback.</param>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            // Only navigation to the finish view is guarded, and only until the request has
            // finished; every other navigation passes.
            if (navigationContext.Uri.OriginalString == "LostUpdateFileFinishView" && !this.Finished)
            {
                // Check ticket
                if (this.CurrentTicket == null)
                {
                    // Show message
                    UserInteraction.ShowMessageBox("Select a ticket.", "No Ticket Selected", MessageBoxButton.OK, MessageBoxImage.Information);
                    continuationCallback(false);
                    return;
                }

                // Check validity
                if (!this.CurrentTicketIsValid)
                {
                    // Show message
                    UserInteraction.ShowMessageBox("Could not use the ticket to get a WibCmRaC file. No CmContainer information is available.", "Invalid Ticket", MessageBoxButton.OK, MessageBoxImage.Information);
                    continuationCallback(false);
                    return;
                }

                // Choose file path.
                if (this.BrowseUpdateFile())
                {
                    // Write file.
                    try
                    {
                        // The file is opened for writing first to check that the chosen path is
                        // writable before the server request is made; existing content is kept.
                        File.Open(this.UpdateFilePath, FileMode.OpenOrCreate, FileAccess.Write).Dispose();
                    }
                    catch (Exception exception)
                    {
                        // Log error
                        SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(this.ConfirmNavigationRequest));

                        // Show message
                        UserInteraction.ShowMessageBox("An error occurred while trying to write the specified file. Please choose another file path.", Licensing.Properties.Resources.LostUpdateFileViewModel_ImportFromReport_Error, MessageBoxButton.OK);

                        // Do not continue.
                        continuationCallback(false);
                        return;
                    }
                }
                else
                {
                    // Do not continue.
                    continuationCallback(false);
                    return;
                }

                // Ask user for confirmation
                if (UserInteraction.ShowMessageBox("Do you really want to request a TeldevelCmRaU file for the selected ticket?", "Request file?", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    continuationCallback(false);
                    return;
                }

                // Perform lost update file
                this.PerformGetUpdateFile();
                // Navigation is always cancelled here; the completion handler moves the wizard
                // forward through NextCommand once the file exists.
                continuationCallback(false);
            }
            else
            {
                continuationCallback(true);
            }
        }

        #endregion // Implementation of IConfirmNavigationRequest
    }
}
