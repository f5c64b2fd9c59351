/*
 * Drives one step of a license activation wizard as a WPF view model: the user gathers tickets,
 * picks a target CmContainer or a context file, and the activation then runs in the background.
 * Tickets arrive through a typed id, a ticket group, a CSV list, clipboard paste or report import.
 * Each path calls a Models.Tickets lookup whose completion callback filters the tickets and adds
 * them to innerTicketCollection, which backs the sorted and grouped Tickets view.
 * ConfirmNavigationRequest gates every step change: it validates the checked tickets and the
 * target, starts PerformLicenseActivation and holds navigation back. The completion handlers then
 * set Finished and execute the parent's NextCommand, so the repeated request passes.
 * CollectContainers rebuilds the container list whenever the access mode, TargetActId or the
 * shared LicenseContainers instance changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.Licensing.Views;
using torneTec.InstallationManager.Types;
using torneTec.InstallationManager.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.torneTecHardware;
using torneTec.SessionManager.Licensing.torneTecHardware.Json;
using Constants = torneTec.SessionManager.Licensing.Constants;
using CmContainer = torneTec.SessionManager.Licensing.CmContainer;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Inherits the scenario base that supplies Result, Failed, Finished, ParentViewModel and the
    /// Reset hook used throughout this class.
    /// </summary>
    public class LicenseActivationViewModel : LicenseAdministrationScenarioViewModel, IConfirmNavigationRequest, INavigationAware
    {
        /// <summary>
        /// Backing store for every ticket entered in this step, checked or not. The constructor's
        /// CollectionChanged handler raises the dependent properties, and AddTicket keeps it free
        /// of duplicates.
        /// </summary>
        private readonly ObservableCollection<TicketViewModel> innerTicketCollection = new ObservableCollection<TicketViewModel>();

        /// <summary>
        /// Cleared and refilled by CollectContainers; the Containers view wraps it so the UI
        /// follows every change.
        /// </summary>
        private readonly ObservableCollection<ContainerViewModel> innerContainerCollection = new ObservableCollection<ContainerViewModel>();

        /// <summary>
        /// Always stored trimmed of spaces by the CurrentTicketInput setter, and emptied after a
        /// successful lookup.
        /// </summary>
        private string currentTicketInput = string.Empty;

        /// <summary>
        /// Path of the chosen context file; its setter re-derives tornetecContext from the path
        /// each time it changes.
        /// </summary>
        private string contextFilePath;

        /// <summary>
        /// Destination of the generated update content in file-based mode; it is opened for writing
        /// during navigation, before activation starts.
        /// </summary>
        private string updateFilePath;

        /// <summary>
        /// Selected access mode; most visibility properties, CollectContainers and
        /// PerformLicenseActivation branch on it.
        /// </summary>
        private LicenseContainerAccess licenseContainerAccess;

        /// <summary>
        /// CmActId that all checked tickets must share. Writes through TargetActId rebuild the
        /// container list, while Reset writes the field directly to skip that.
        /// </summary>
        private string targetActId;

        /// <summary>
        /// Serial returned by the last container creation; SelectCreatedContainer matches it
        /// against the container list. It is cleared before each creation attempt.
        /// </summary>
        private string serialOfCreatedCmContainer = string.Empty;

        /// <summary>
        /// Serial named in result messages. PerformLicenseActivation captures it from
        /// TargetContainer, or from targetSerialFileBased in file-based mode.
        /// </summary>
        private string targetSerial;

        /// <summary>
        /// Serial read from the context file while ConfirmNavigationRequest checks it.
        /// </summary>
        private string targetSerialFileBased;

        /// <summary>
        /// Sorted and grouped view over innerTicketCollection; all grouping and sorting changes go
        /// through this view's descriptions.
        /// </summary>
        private readonly ICollectionView tickets;

        private readonly ICollectionView containers;

        private ContainerViewModel targetContainer;

        /// <summary>
        /// Always one of SupportedGroupings; the value "None" means the view has no group
        /// description.
        /// </summary>
        private string currentGrouping;

        /// <summary>
        /// Last sort property chosen by the user; it is reapplied whenever the grouping changes.
        /// </summary>
        private string currentSorting = "None";

        /// <summary>
        /// Parsed DsCmRaC context, or null when the context file is treated as raw TeldevelCmRaC
        /// content.
        /// </summary>
        private DsCmRaC tornetecContext = null;

        /// <summary>
        /// Set when a DsCmRaC file is loaded. While it is true, the request for the finish view
        /// first scans the context for its current tickets and stays on the page.
        /// GetTicketsForContextCompleted clears it.
        /// </summary>
        private bool collectTicketsForContextAndNavigateToNextView = false;

        /// <summary>
        /// Tickets already on the container described by the context file. They are used only for
        /// the per-container license limit check in file-based mode.
        /// </summary>
        private readonly List<TicketViewModel> contextFileTickets = new List<TicketViewModel>();

        public LicenseActivationTicketVisibilityViewModel TicketVisibility { get; }
             = new LicenseActivationTicketVisibilityViewModel();

        /// <summary>
        /// Wires every command to its handler. Commands built with ObservesCanExecute are
        /// re-queried by Prism only when the named property raises PropertyChanged, so those
        /// properties must be raised whenever tickets or the selection change.
        /// </summary>
        public LicenseActivationViewModel() : base(ContainerLocator.Current.Resolve<LicenseActivationStartupViewModel>())
        {
            ChooseServerDialog.InitializeAsync();

            this.AddTicketCommand = new DelegateCommand(AddTickets);
            this.CreateCmActContainerCommand = new DelegateCommand(TriggerCreateCmActContainer);
            this.BrowseContextFileCommand = new DelegateCommand(BrowseContextFile);
            this.RescanCommand = new DelegateCommand(RescanContainers);
            this.UpdateTicketsSelectionCommand = new DelegateCommand<System.Windows.Controls.SelectionChangedEventArgs>(UpdateTicketsSelection);
            // Enabled only while IsAnyTicketSelected is true; UpdateTicketsSelection raises that
            // property after each selection change.
            this.ToggleSelectedTicketsCommand = new DelegateCommand(ToggleSelectedTickets).ObservesCanExecute(() => this.IsAnyTicketSelected);
            this.CheckAllTicketsCommand = new DelegateCommand(CheckAllTickets).ObservesCanExecute(() => this.IsAnyTicketAvailable);
            this.UncheckAllTicketsCommand = new DelegateCommand(UncheckAllTickets).ObservesCanExecute(() => this.IsAnyTicketAvailable);
            this.RemoveSelectedTicketsCommand = new DelegateCommand(RemoveSelectedTickets).ObservesCanExecute(() => this.IsAnyTicketSelected);
            this.RemoveAllTicketsCommand = new DelegateCommand(RemoveAllTickets).ObservesCanExecute(() => this.IsAnyTicketAvailable);
            this.RemoveNonActivatableTicketsCommand = new DelegateCommand(RemoveNonActivatableTickets).ObservesCanExecute(() => this.IsAnyTicketNonActivatable);
            this.UpdateFirmwareCommand = new DelegateCommand(UpdateFirmware);
            this.CreateReportCommand = new DelegateCommand(CreateReport);
            this.ImportFromReportCommand = new DelegateCommand(ImportFromReport);
            this.ChooseTargetContainerTypeCommand = new DelegateCommand(ChooseTargetContainerType);
            this.FlashLedCommand = new DelegateCommand(FlashContainerLed);
            this.SortingCommand = new DelegateCommand<System.Windows.Controls.DataGridSortingEventArgs>(ConfigureSorting);
            this.ConfigureTicketVisibilityCommand = new DelegateCommand(ConfigureTicketVisibility);
            // CanPaste reads the clipboard on every query. Opening the context menu raises it, so
            // PasteCommand checks the current clipboard again.
            this.PasteCommand = new DelegateCommand(Paste).ObservesCanExecute(() => this.CanPaste);
            this.ContextMenuOpeningCommand = new DelegateCommand(() => { OnPropertyChanged(nameof(this.CanPaste)); });
            this.ConfigureTornetecHardwareUrlsCommand = new DelegateCommand(TornetecSystemsViewModel.ConfigureTornetecSystemsUrls);
            this.containers = new ListCollectionView(this.innerContainerCollection);
            // Any PropertyChanged from the shared LicenseContainers instance rebuilds the
            // container list, as long as this step has not finished.
            LicenseContainers.Instance.PropertyChanged += LicenseContainersOnPropertyChanged;

            this.tickets = new ListCollectionView(this.innerTicketCollection);
            // Tickets are sorted by license name by default; ConfigureSorting later adjusts these
            // descriptions.
            this.tickets.SortDescriptions.Add(new SortDescription(nameof(TicketViewModel.LicenseName), ListSortDirection.Ascending));
            // Adding, removing or clearing tickets raises the properties behind the remove, check
            // and uncheck commands' enabled state and the status text.
            this.innerTicketCollection.CollectionChanged += (s, a) =>
            {
                OnPropertyChanged(nameof(IsAnyTicketNonActivatable));
                OnPropertyChanged(nameof(IsAnyTicketAvailable));
                OnPropertyChanged(nameof(TicketsStatusInfo));
            };

            // The first entry stands for no grouping. The others are property names that are used
            // directly as PropertyGroupDescription paths.
            this.SupportedGroupings = new List<string>
            {
                //Default / no grouping
                "None",

                //Represent the model proeprty names
                nameof(TicketViewModel.LicenseName),
                nameof(TicketViewModel.LicenseState),
                nameof(TicketViewModel.SupportedTargetCmContainerTypes),
            };

            // currentGrouping must be assigned before ConfigureGrouping runs, because that method
            // tests the field rather than its argument when deciding whether to add a group
            // description.
            this.currentGrouping = nameof(TicketViewModel.LicenseName);
            this.ConfigureGrouping(this.currentGrouping);

            // Brings ticket input, target values and flags into their initial state and ends with
            // a refresh of all bindings.
            this.Reset();
        }

        /// <summary>
        /// Indicates whether paste is possible, i.e. the clipboard content can be potentially inserted into the ticket (ticket ids / csv format)
        /// </summary>
        public bool CanPaste
        {
            get
            {
                try
                {
                    // Any failure while reading the clipboard is logged below and treated as
                    // nothing to paste.
                    var textToPaste = Clipboard.GetText();

                    // Pasting is offered when the text is non-empty and CsvSeparatedToList yields
                    // a list. The individual ids are not validated here; the ticket lookup handles
                    // them.
                    if (!string.IsNullOrEmpty(textToPaste) &&
                        textToPaste.CsvSeparatedToList() != null)
                    {
                        return true;
                    }
                }
                catch (Exception exception)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
                }

                return false;
            }
        }

        /// <summary>
        /// True when every checked ticket applies to activation. With no ticket checked the loop
        /// finds nothing and the result is also true.
        /// </summary>
        private bool TicketsCanBeActivated
        {
            get
            {
                foreach (var ticketViewModel in this.TicketsForActivation)
                {
                    if (!ticketViewModel.AppliesToActivation)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        public bool ContainerBasedProcessing => !this.FileBasedProcessing;

        public ICollectionView Containers => this.containers;

        public string ContextFilePath
        {
            get => this.contextFilePath;
            set
            {
                // UpdateTornetecContext runs before the notification, so bindings reading the new
                // path already see the matching context state.
                if (this.contextFilePath != value)
                {
                    this.contextFilePath = value;

                    this.UpdateTornetecContext();
                    OnPropertyChanged(nameof(ContextFilePath));
                }
            }
        }

        public string UpdateFilePath
        {
            get => this.updateFilePath;
            set
            {
                if (this.updateFilePath != value)
                {
                    this.updateFilePath = value;
                    OnPropertyChanged(nameof(UpdateFilePath));
                }
            }
        }

        public string CurrentTicketInput
        {
            get => this.currentTicketInput;
            set
            {
                if (this.currentTicketInput != value)
                {
                    // Only spaces are trimmed. The comparison above uses the untrimmed value, so
                    // setting " AB " while "AB" is stored still assigns and notifies.
                    this.currentTicketInput = value.Trim(' ');
                    OnPropertyChanged(nameof(CurrentTicketInput));
                    // Validity depends on the input text, so it is raised together with it.
                    OnPropertyChanged(nameof(CurrentTicketInputIsValid));
                }
            }
        }

        public bool CurrentTicketInputIsGroup
        {
            get
            {
                // Matches a ticket group: the letters ACT in any case, then five dash-separated
                // blocks of five letters or digits, for example act-AB12C-DE34F-GH56J-KL78M-NP90Q.
                // The anchors reject any surrounding text.
                Regex ticketGroupRegex = new Regex(@"^[Aa]{1}[Cc]{1}[Tt]{1}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}$");
                return ticketGroupRegex.IsMatch(this.CurrentTicketInput);
            }
        }

        public bool CurrentTicketInputIsTicketId
        {
            get
            {
                // Matches a single ticket id: exactly five dash-separated blocks of five letters
                // or digits, with no prefix or trailing text.
                Regex ticketIdRegex = new Regex(@"^[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}$");
                return ticketIdRegex.IsMatch(this.CurrentTicketInput);
            }
        }

        public bool CurrentTicketInputIsCsvSeperatedTicketIds
        {
            get
            {
                // Valid only when CsvSeparatedToList returns a list and every entry is a
                // well-formed ticket id. A returned empty list passes, because the loop then finds
                // no mismatch.
                if (!string.IsNullOrEmpty(this.CurrentTicketInput))
                {
                    var ids = this.CurrentTicketInput.CsvSeparatedToList();

                    if (ids != null)
                    {
                        Regex ticketIdRegex = new Regex(@"^[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}-[0-9a-zA-Z]{5}$");

                        foreach (var id  in ids)
                        {
                            if (!ticketIdRegex.IsMatch(id))
                            {
                                return false;
                            }
                        }

                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Enables adding when any of the three input forms matches; AddTickets later tries them in
        /// a fixed order.
        /// </summary>
        public bool CurrentTicketInputIsValid => this.CurrentTicketInputIsTicketId ||
                                                 this.CurrentTicketInputIsGroup ||
                                                 this.CurrentTicketInputIsCsvSeperatedTicketIds;

        /// <summary>
        /// Gets the display name of the "Choose Target Container" view.
        /// </summary>
        public string DisplayNameChooseTargetContainer => "Select CmContainer for License Activation";

        /// <summary>
        /// Gets the display name of the "Enter Tickets" view.
        /// </summary>
        public string DisplayNameEnterTickets => Resources.LicenseActivationViewModel_DisplayNameEnterTickets;

        ///<inheritdoc/>
        public override string DisplayNameFinish
        { 
            get
            {
                // The title depends on the outcome first and then on the mode. A failure gives the
                // file-based or the activation failure title; a success gives the container or the
                // update file title.
                if (this.Failed)
                {
                    if (this.FileBasedProcessing)
                    {
                        return Resources.Failed_to_Generate_Update_File;
                    }

                    return Resources.LicenseActivationViewModel_DisplayNameFinish_License_Activation_Failed;
                }
                else if (this.ContainerBasedProcessing)
                {
                    return Resources.LicenseActivationViewModel_DisplayNameFinish_License_Activation_Completed;
                }
                else
                {
                    return Resources.DisplayNameFinish_Update_File_Generation_Completed;
                }
            } 
        }

        public bool FileBasedProcessing => this.LicenseContainerAccess == LicenseContainerAccess.FileBased;

        public LicenseContainerAccess LicenseContainerAccess
        {
            get => this.licenseContainerAccess;
            set
            {
                // Changing the mode rebuilds the container list for that mode and then refreshes
                // all bindings, since most visibility and description properties depend on it.
                if (value != this.licenseContainerAccess)
                {
                    this.licenseContainerAccess = value;
                    OnPropertyChanged(nameof(LicenseContainerAccess));
                    this.CollectContainers();
                    OnPropertyChanged(string.Empty);
                }
            }
        }

        public bool LocalLicenseContainerAccess => this.LicenseContainerAccess == LicenseContainerAccess.Local;

        /// <summary>
        /// Gets the long description of the "Choose Target Container" view.
        /// </summary>
        public string LongDescriptionChooseTargetContainer
        {
            get
            {
                // Local and Lan share one description; a value outside the listed modes yields an
                // empty string.
                switch (this.LicenseContainerAccess)
                {
                    case LicenseContainerAccess.Local:
                    case LicenseContainerAccess.Lan:
                        return Resources.LicenseActivationViewModel_LongDescriptionChooseTargetContainer;
                    case LicenseContainerAccess.TornetecHardwareBased:
                        return Resources.LicenseActivationViewModel_LongDescriptionChooseTargetContainerTornetecHardware;
                    case LicenseContainerAccess.FileBased:
                        return Resources.LicenseActivationViewModel_LongDescriptionChooseTargetContainer_FileBased;
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the long description of the "Enter Tickets" view.
        /// </summary>
        public string LongDescriptionEnterTickets => Resources.LicenseActivationViewModel_LongDescriptionEnterTickets;

        /// <summary>
        /// Gets the label text of the result includes the license activation result of
        /// which each user will receive a C2V file for a CmContainer or a update file like teldevel in the context based scenario.
        /// </summary>
        public string ResultOverviewLabel => Resources.ResultOverviewLabel_State_of_your_processed_licenses;

        public string LongDescriptionFileBasedActivationResult
        {
            get
            {
                if (this.Failed)
                {
                    //The 'Result' property contains an exact error message.
                    return string.Empty;
                }

                //Success - use a special message-
                return Resources.LicenseActivationViewModel_LongDescriptionFileBasedActivationResult;
            }
        }

        /// <summary>
        /// Shown only after a successful file-based run.
        /// </summary>
        public bool ShowFileBasedActivationResultOverview => this.LicenseContainerAccess == LicenseContainerAccess.FileBased && !this.Failed;

        /// <summary>
        /// Hidden only after a failed file-based run, whose Result already carries the exact error.
        /// </summary>
        public bool ShowResultOverviewLabel => !this.Failed || this.ContainerBasedProcessing;

        /// <summary>
        /// Gets or sets the TargetActId.
        /// That ActId reprsents the expected ActId of the CmContainers where the licenses must be activated.
        /// </summary>
        private string TargetActId
        {
            get => this.targetActId;
            set
            {
                // Every change rebuilds the container list for the new act id and refreshes all
                // bindings.
                if (this.targetActId != value)
                {
                    this.targetActId = value;

                    this.CollectContainers();
                    OnPropertyChanged(string.Empty);
                }
            }
        }

        /// <summary>
        /// Counts the distinct CmActIds of the checked tickets' target containers. No checked
        /// ticket gives zero distinct values and therefore false, and so does any mix of types.
        /// </summary>
        private bool TargetActIdIsUnique => this.TicketsForActivation.Select(ticket => ticket.TargetContainer.CmActId).Distinct().Count() == 1;

        /// <summary>
        /// Gets or sets the <see cref="ContainerViewModel"/> which represents the selected target CmContainer.
        /// </summary>
        public ContainerViewModel TargetContainer
        {
            get => this.targetContainer;
            set
            {
                // The previous container is deselected first, so at most one container set through
                // this property is marked as selected. All bindings are refreshed even when the
                // same container is assigned again.
                if (this.targetContainer != null)
                {
                    this.targetContainer.IsSelected = false;
                }

                this.targetContainer = value;

                if (this.targetContainer != null)
                {
                    this.targetContainer.IsSelected = true;
                }

                OnPropertyChanged(string.Empty);
            }
        }

        public bool TargetContainerIsCreatable
        {
            get
            {
                // Creation needs one of the three container modes and an act id for which
                // CmContainer allows creation, so FileBased is never creatable.
                return (this.LicenseContainerAccess == LicenseContainerAccess.Local ||
                       this.LicenseContainerAccess == LicenseContainerAccess.Lan ||
                       this.LicenseContainerAccess == LicenseContainerAccess.TornetecHardwareBased) &&
                       CmContainer.IsCreatableCmActContainer(this.TargetActId);
            }
        } 

        public ICollectionView Tickets => this.tickets;

        /// <summary>
        /// Only checked tickets take part in activation; the list is built anew on every access.
        /// </summary>
        public List<TicketViewModel> TicketsForActivation => this.innerTicketCollection.Where(
            (ticketViewModel) => ticketViewModel.IsChecked).ToList();

        private bool AllTicketsActivatedAsExpected
        {
            get
            {
                // Read after the post-activation refresh; it is also true when no ticket is
                // checked.
                foreach (var ticketViewModel in this.TicketsForActivation)
                {
                    if (!ticketViewModel.IsActivated)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Firmware updates are offered only for a local target that reports an update as possible.
        /// </summary>
        public bool FirmwareUpdateEnabled => this.TargetContainer != null && this.TargetContainer.IsLocal && this.TargetContainer.FirmwareUpdatePossible;

        public bool IsAnyTicketSelected => this.innerTicketCollection.Any((ticketViewModel) => ticketViewModel.IsSelected);

        public bool IsAnyTicketAvailable => this.innerTicketCollection.Count > 0;

        public List<TargetContainerViewModel> SupportedTargetContainerTypes
        {
            get
            {
                // Collects the distinct target container types over all tickets, checked or not.
                // TargetContainerViewModel serves as its own equality comparer, which decides what
                // counts as a duplicate.
                var allSupportedTargetContainerTypes = new List<TargetContainerViewModel>();

                foreach (var ticketViewModel in this.innerTicketCollection)
                {
                    foreach (var targetContainerViewModel in ticketViewModel.SupportedTargetContainers)
                    {
                        if (!allSupportedTargetContainerTypes.Contains(targetContainerViewModel, targetContainerViewModel))
                        {
                            allSupportedTargetContainerTypes.Add(targetContainerViewModel);
                        }
                    }
                }

                return allSupportedTargetContainerTypes;
            }
        }

        /// <summary>
        /// The type dialog is useful only when the tickets offer at least two different types.
        /// </summary>
        public bool CanChooseTargetContainerType => this.SupportedTargetContainerTypes.Count > 1;

        public List<TicketViewModel> SelectedTickets
        {
            get
            {
                var ticketViewModels = new List<TicketViewModel>();

                foreach (var ticketViewModel in this.innerTicketCollection)
                {
                    if (ticketViewModel.IsSelected)
                    {
                        ticketViewModels.Add(ticketViewModel);
                    }
                }

                return ticketViewModels;
            } 
        }

        /// <summary>
        /// The property pattern makes this false when no target is selected, and when the target is
        /// not local or cannot flash its LED.
        /// </summary>
        public bool FlashLedEnabled => this.Containers != null &&
                                       this.TargetContainer is { IsLocal: true, SupportsFlashLed: true };

        public bool SupportsFileBasedContainerAccess => true;

        /// <summary>
        /// Gets a list of all currently supported grouping properties. The default/no grouping is also included.
        /// </summary>
        public List<string> SupportedGroupings { get; }

        /// <summary>
        /// Gets or sets the current grouping property. It represents one of the property names (strings) provided by <see cref="SupportedGroupings"/> including the default/no grouping.
        /// </summary>
        public string CurrentGrouping
        {
            get => this.currentGrouping;

            set
            {
                // Values outside SupportedGroupings are ignored, with no notification.
                if (this.SupportedGroupings.Contains(value))
                {
                    this.currentGrouping = value;

                    //Update the grouping in case of a change.
                    this.ConfigureGrouping(value);

                    //We should reconfigure the sorting - in case the current sorting props is exluded from sorting by the new grouping.
                    this.ConfigureSorting(currentSorting, false);

                    OnPropertyChanged("CurrentGrouping");
                }
            }
        }

        /// <summary>
        /// Drives the enabled state of RemoveNonActivatableTicketsCommand through
        /// ObservesCanExecute.
        /// </summary>
        public bool IsAnyTicketNonActivatable => this.NonActivatableTickets.Count > 0;

        private List<TicketViewModel> NonActivatableTickets
        {
            get
            {
                var nonActivatableTickets = new List<TicketViewModel>();

                foreach (var ticket in this.innerTicketCollection)
                {
                    // A ticket counts as non-activatable only when it supports neither activation
                    // nor reactivation.
                    if (!ticket.AppliesToActivation &&
                        !ticket.AppliesToReactivation)
                    {
                        nonActivatableTickets.Add(ticket);
                    }
                }

                return nonActivatableTickets;
            }
        }

        /// <summary>
        /// visible for tickets that have a target act id which is not 2105
        /// </summary>
        public bool LanLicenseContainerAccessSupported
            => ApplicationSettings.IsLicAdminModeEnabled &&
               this.TargetActId != "2105";

        /// <summary>
        /// visible for tickets that have a target act id which is not 2105
        /// </summary>
        public bool LocalLicenseContainerAccessSupported => this.TargetActId != "2105";

        /// <summary>
        /// visible for torneTec hardware tickets only
        /// </summary>
        public bool HardwareicenseContainerAccessSupported => this.TargetActId.IsEmbeddedContainer();

        /// <summary>
        /// Counts all tickets, checked or not; the constructor's collection handler raises it on
        /// each change.
        /// </summary>
        public string TicketsStatusInfo => $"Tickets: {this.innerTicketCollection.Count}";

        /// <summary>
        /// Gets a value indicating whether the access to license containers on torneTec hardware is enabled.
        /// </summary>
        public bool TornetecHardwareBasedAccessEnabled => this.LicenseContainerAccess == LicenseContainerAccess.TornetecHardwareBased;

        public ICommand SortingCommand { get; }
        public ICommand AddTicketCommand { get; }
        public ICommand ImportFromReportCommand { get; }
        public ICommand BrowseContextFileCommand { get; }
        public ICommand CreateReportCommand { get; }
        public ICommand ChooseTargetContainerTypeCommand { get; }
        public ICommand CreateCmActContainerCommand { get; }
        public ICommand RescanCommand { get; }
        public ICommand UpdateTicketsSelectionCommand { get; }
        public ICommand UpdateFirmwareCommand { get; }
        public ICommand ToggleSelectedTicketsCommand { get; }
        public ICommand FlashLedCommand { get; }
        public ICommand CheckAllTicketsCommand { get; }
        public ICommand UncheckAllTicketsCommand { get; }
        public ICommand RemoveAllTicketsCommand { get; }
        public ICommand RemoveSelectedTicketsCommand { get; }
        public ICommand RemoveNonActivatableTicketsCommand { get; }
        public ICommand ConfigureTicketVisibilityCommand { get; }
        public ICommand PasteCommand { get; }
        public ICommand ContextMenuOpeningCommand { get; }
        public ICommand ConfigureTornetecHardwareUrlsCommand { get; }

        /// <summary>
        /// Only a DsCmRaC context can be scanned, so a raw TeldevelCmRaC file leads to nothing
        /// here. The lookup runs in the background and reports to GetTicketsForContextCompleted.
        /// </summary>
        private void ScanContextFile()
        {
            if (this.tornetecContext != null)
            {
                GatewayAccess.GetTicketsForContext(this.tornetecContext.TeldevelCmRaC_DecodedFromBase64, this.GetTicketsForContextCompleted);
            }
        }

        [SuppressMessage("Style", "IDE0019:Mustersuche verwenden", Justification = "Consistent style of error handling.")]
        [SuppressMessage("Style", "IDE0046:Bedingten Ausdruck in Rückgabeanweisung konvertieren", Justification = "Better readability.")]
        private void GetTicketsForContextCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // Cleared first, so a failed or rejected scan leaves no stale tickets for the
                // later limit check.
                this.contextFileTickets.Clear();

                // The result must be a six-element array; any other shape ends the method without
                // a message. Index 4 is not read here.
                if (args.Result is object[] parameter && parameter.Length == 6)
                {
                    CallResult result = (CallResult)parameter[0];
                    List<CmTicket> cmTicketsArg = (List<CmTicket>)parameter[1];
                    #pragma warning disable IDE0059

                    uint firmCode = (uint)parameter[2];
                    string cmContainerSerial = (string)parameter[3];
                    #pragma warning restore IDE0059

                    bool isNotBasedOnOriginalTeldevelCmRaCContent = (bool)parameter[5];

                    // The checks run in order: call error, context not matching the container
                    // state, then a foreign FirmCode. Each shows a message and stops without
                    // navigating.
                    if (result.Type != CallResultType.Ok)
                    {
                        _ = UserInteraction.ShowMessageToUser(true, result, MessageBoxButton.OK, Resources.GetTicketsForContextCompleted_An_error_occurred_while_trying_to_get_information_for_your_TeldevelCmRaC_file_);

                        return;
                    }

                    if (isNotBasedOnOriginalTeldevelCmRaCContent)
                    {
                        UserInteraction.ShowMessageBox(string.Format(Resources.GetTicketsForContextCompleted_The_TeldevelCmRaC_file_does_not_represent_the_current_state_of_the_underlying_CmContainer___0___, cmContainerSerial), Resources.LicenseDeactivationFileBasedStrategy_GetTicketsForContextCompleted_Wrong_TeldevelCmRaC_file);
                        return;
                    }

                    if (firmCode != Constants.FirmCode)
                    {
                        _ = UserInteraction.ShowMessageBox(string.Format(Resources.GetTicketsForContextCompleted_The_TeldevelCmRaC_file_is_based_on_a_FirmCode___0____The_expected_Firmcode_is___1___, firmCode, Constants.FirmCode), Resources.LicenseDeactivationFileBasedStrategy_GetTicketsForContextCompleted_Wrong_TeldevelCmRaC_file);
                        return;
                    }

                    List<TicketViewModel> cmTicketViewModelList = new List<TicketViewModel>();

                    foreach (CmTicket ticket in cmTicketsArg)
                    {
                        cmTicketViewModelList.Add(new TicketViewModel(ticket));
                    }

                    this.contextFileTickets.AddRange(cmTicketViewModelList);

                    // Clearing the flag before NextCommand makes the re-entered
                    // ConfirmNavigationRequest skip the scan and run the license count check
                    // against contextFileTickets instead.
                    this.collectTicketsForContextAndNavigateToNextView = false;
                    this.ParentViewModel.NextCommand.Execute(null);
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, e, nameof(GetTicketsForContextCompleted));
            }
        }

        private void UpdateTornetecContext()
        {
            try
            {
                // Cleared before parsing, so a failed read or deserialization leaves the context
                // null and the file is handled as raw TeldevelCmRaC.
                this.tornetecContext = null;
                // This test has no leading dot and is case-sensitive. Any other file leaves
                // tornetecContext null and is then treated as raw TeldevelCmRaC.
                if (this.ContextFilePath.EndsWith("DsCmRaC"))
                {
                    // The flag is set only after parsing succeeded, so an exception leaves it
                    // unchanged.
                    this.tornetecContext = DsCmRaC.Deserialize(File.ReadAllText(this.ContextFilePath));
                    this.collectTicketsForContextAndNavigateToNextView = true;
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(UpdateTornetecContext));
            }
        }

        private void Paste()
        {
            try
            {
                // Applies the same checks as CanPaste. The result arrives in GetTicketsCompleted,
                // which filters and adds the tickets.
                var textToPaste = Clipboard.GetText();
                if (!string.IsNullOrEmpty(textToPaste))
                {
                    var ticketIds = textToPaste.CsvSeparatedToList();
                    if (ticketIds != null)
                    {
                        Models.Tickets.GetTickets(ticketIds, true, this.GetTicketsCompleted);
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        /// <summary>
        /// Runs as async void from a command, so failures are caught and logged here instead of
        /// being lost.
        /// </summary>
        private async void FlashContainerLed()
        {
            try
            {
                if (this.TargetContainer != null)
                {
                    await this.TargetContainer.FlashLeds();
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        /// <summary>
        /// Show the dialog in order to change the target container type.
        /// </summary>
        private void ChooseTargetContainerType()
        {
            try
            {
                // The dialog offers the union of the types supported by all tickets.
                var dlg = new ChooseTargetContainerTypeDialog
                {
                    Owner = Application.Current.MainWindow,
                    SupportedContainerTypes = this.SupportedTargetContainerTypes
                };

                // Cancelling, or confirming without a chosen type, changes nothing.
                if (dlg.ShowDialog().GetValueOrDefault(false) && dlg.CurrentContainerType != null)
                {
                    bool unsupportedTargetContainerTypeDetected = false;

                    // ApplyToAllItems widens the change from the selected tickets to every ticket
                    // in the list.
                    List<TicketViewModel> ticketViewModelsToProcess = dlg.ApplyToAllItems ?
                                                                      this.innerTicketCollection.ToList() :
                                                                      this.SelectedTickets;

                    foreach (var ticketViewModel in ticketViewModelsToProcess)
                    {
                        // A ticket receives the type only if it supports it. Other tickets keep
                        // their type, and a single notice after the loop covers all of them.
                        if (ticketViewModel.SupportedTargetContainers.Contains(dlg.CurrentContainerType, dlg.CurrentContainerType))
                        {
                            //Provide the same type everywhere - this will raise the 'TargetActId' check in the next navigation called by the user.

                            ticketViewModel.TargetContainer = dlg.CurrentContainerType;
                        }
                        else
                        {
                            unsupportedTargetContainerTypeDetected = true;
                        }
                    }

                    if (unsupportedTargetContainerTypeDetected)
                    {
                        UserInteraction.ShowMessageBox(string.Format(Resources.LicenseActivationViewModel_ChooseTargetContainerType_UnsupportedTargetContainer, dlg.CurrentContainerType), Resources.LicenseActivationViewModel_ChooseTargetContainerType_UnsupportedTargetContainer_Caption, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(ChooseTargetContainerType));
            }
        }

        /// <summary>
        /// Unwraps the checked tickets into the CmTicket list passed to the gateway and to the
        /// report.
        /// </summary>
        private List<CmTicket> GetTicketsForActivation()
        {
            List<CmTicket> tickets = new List<CmTicket>();

            foreach (var ticket in this.TicketsForActivation)
            {
                tickets.Add(ticket.WrappedItem);
            }

            return tickets;
        }

        private void CreateReport()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(CreateReport));

                // The report covers only checked tickets and is labelled for activation.
                UserInteraction.GenerateReport(this.GetTicketsForActivation(), "LicenseActivation");

                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(CreateReport));
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void AddTicket(CmTicket ticket)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(AddTicket));

                // A new wrapper is built first so it can act as its own equality comparer against
                // the existing entries. Duplicates are dropped without a message.
                TicketViewModel newTicketViewModel = new TicketViewModel(ticket);

                if (!this.innerTicketCollection.Contains(newTicketViewModel, newTicketViewModel))
                {
                    this.innerTicketCollection.Add(newTicketViewModel);
                }

                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(AddTicket));
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void AddTickets()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(AddTickets));

                // Input forms are tried in a fixed order: group, single id, then id list. Input
                // that matches none of them does nothing.
                if (this.CurrentTicketInputIsGroup)
                {
                    // Groups and lists complete in GetTicketsCompleted, a single id in
                    // GetTicketCompleted.
                    Models.Tickets.GetTicketsForTicketGroup(this.CurrentTicketInput, true, this.GetTicketsCompleted);
                }
                else if (this.CurrentTicketInputIsTicketId)
                {
                    Models.Tickets.GetTicket(this.CurrentTicketInput, true, this.GetTicketCompleted);
                }
                else if (this.CurrentTicketInputIsCsvSeperatedTicketIds)
                {
                    Models.Tickets.GetTickets(this.CurrentTicketInput.CsvSeparatedToList(), true, this.GetTicketsCompleted);
                }

                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(AddTickets));
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void ImportFromReport()
        {
            try
            {
                // Continues only when the user picked a report and ids were read from it.
                if (UserInteraction.GetTicketsFromReport(out List<string> ticketIds))
                {
                    Models.Tickets.GetTickets(ticketIds, true, this.GetTicketsCompleted);
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void BrowseContextFile()
        {
            var performValidations = true;

            if (UserInteraction.BrowseContextFile(out string filePath, performValidations))
            {
                // Assigning through the property parses a DsCmRaC file at once.
                this.ContextFilePath = filePath;
            }
        }

        private bool BrowseUpdateFile()
        {
            // Returns false when the user cancels, which ConfirmNavigationRequest turns into a
            // blocked navigation.
            bool success = UserInteraction.BrowseUpdateFile(out string filePath, this.ContextFilePath);

            if (success)
            {
                this.UpdateFilePath = filePath;
            }

            return success;
        }

        /// <summary>
        /// Rebuilds the candidate targets for the current TargetActId and access mode. Dongle act
        /// ids list every dongle of the chosen location without filtering by act id. Other act ids
        /// are filtered by ActId, and the hardware mode also filters by product codes. FileBased,
        /// and the hardware mode for dongle act ids, produce an empty list.
        /// </summary>
        private void CollectContainers()
        {
            this.innerContainerCollection.Clear();

            // Candidates are gathered in a separate collection and added in one AddRange after the
            // visible list was cleared.
            var newContainers = new ObservableCollection<ContainerViewModel>();

            if (CmContainer.ContainerTypeIsDongle(this.TargetActId))
            {
                if (this.LicenseContainerAccess == LicenseContainerAccess.Local)
                {
                    foreach (var localTornetecDongles in LicenseContainers.Instance.LocalTornetecDongles)
                    {
                        newContainers.Add(new ContainerViewModel(localTornetecDongles));
                    }
                }
                if (this.LicenseContainerAccess == LicenseContainerAccess.Lan)
                {
                    foreach (var lanTornetecDongles in LicenseContainers.Instance.LanTornetecDongles)
                    {
                        newContainers.Add(new ContainerViewModel(lanTornetecDongles));
                    }
                }
            }
            else
            {
                if (this.LicenseContainerAccess == LicenseContainerAccess.Local)
                {
                    foreach (var localTornetecAct in LicenseContainers.Instance.LocalTornetecAct)
                    {
                        if (localTornetecAct.ActId == this.TargetActId) 
                        {
                            newContainers.Add(new ContainerViewModel(localTornetecAct));
                        }
                    }
                }

                if (this.LicenseContainerAccess == LicenseContainerAccess.Lan)
                {
                    foreach (var lanTornetecAct in LicenseContainers.Instance.LanTornetecAct)
                    {
                        if (lanTornetecAct.ActId == this.TargetActId) 
                        {
                            newContainers.Add(new ContainerViewModel(lanTornetecAct));
                        }
                    }
                }

                if (this.LicenseContainerAccess == LicenseContainerAccess.TornetecHardwareBased)
                {
                    // Systems with blocked updates are skipped entirely and logged only once each
                    // after the loop, even when several of their containers are seen.
                    List<SystemInfo> blockedHardwareSystems = new List<SystemInfo>();

                    foreach (var container in LicenseContainers.Instance.AllTornetecHardwareContainers)
                    {
                        if (container.TornetecHardwareSystemInfo.UpdateBlocked)
                        {
                            if (!blockedHardwareSystems.Contains(container.TornetecHardwareSystemInfo))
                            {
                                blockedHardwareSystems.Add(container.TornetecHardwareSystemInfo);
                            }

                            continue;
                        }

                        // Hardware containers must match the act id and support the product codes
                        // of the checked tickets.
                        if (container.ActId == this.TargetActId && container.SupportsProductCodes(this.TicketsForActivation.GetProductCodes()))
                        {
                            newContainers.Add(new ContainerViewModel(container));
                        }
                    }

                    foreach (var blockedSystem in blockedHardwareSystems)
                    {
                        SessionManagerLogging.WriteInfoLogEntry(this.GetType(), $"torneTec system '{blockedSystem.URL}': {blockedSystem.UpdateBlockedReasonText}", nameof(CollectContainers));
                    }
                }
            }

            this.innerContainerCollection.AddRange(newContainers);
        }

        /// <summary>
        /// Walks the view and selects the container whose serial matches the created one. If the
        /// list has not yet been rebuilt, nothing is selected; with several matches the last one
        /// wins.
        /// </summary>
        private void SelectCreatedContainer()
        {
            if (!string.IsNullOrEmpty(this.serialOfCreatedCmContainer))
            {
                foreach (object element in this.Containers)
                {
                    ContainerViewModel container = element as ContainerViewModel;

                    if (container != null && container.Serial == this.serialOfCreatedCmContainer)
                    {
                        this.TargetContainer = container;
                    }
                }
            }
        }

        /// <summary>
        /// Routes creation by mode. Lan first searches for license servers and continues in
        /// PrepareChooseServerDialogCompleted, the hardware mode asks for a system, and every other
        /// mode calls CreateCmActContainer without a location.
        /// </summary>
        private void TriggerCreateCmActContainer()
        {
            try
            {
                if (this.LicenseContainerAccess == LicenseContainerAccess.Lan)
                {
                    //check for license servers in the network
                    BackgroundOperations.PrepareChooseServerDialog(this.PrepareChooseServerDialogCompleted);
                }
                else if (this.LicenseContainerAccess == LicenseContainerAccess.TornetecHardwareBased)
                {
                    //create specific CmContainer type for licenses from tickets which must be activated
                    var size = this.TicketsForActivation.GetProductCodes();

                    // The dialog receives the act id and the product codes of the checked tickets.
                    var dlg = new ChooseTornetecHardware(this.TargetActId, size, true)
                    {
                        Owner = Application.Current.MainWindow
                    };

                    if (dlg.ShowDialog().GetValueOrDefault() && !string.IsNullOrEmpty(dlg.Url))
                    {
                        // A system already at its configured container maximum is refused before
                        // any creation dialog appears.
                        if (dlg.SelectedSystem.WrappedItem.Containers.Count >= ApplicationSettings.TornetecHardwareMaxNumberOfContainer)
                        {
                            UserInteraction.ShowMessageBox($"The selected torneTec system already has its maximum permitted number of CmContainers ({ApplicationSettings.TornetecHardwareMaxNumberOfContainer}).", "Create CmContainer not allowed", MessageBoxButton.OK, MessageBoxImage.Information);

                            return;
                        }

                        this.CreateCmActContainer(dlg.SelectedSystem);
                    }
                }
                else
                {
                    this.CreateCmActContainer();
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        /// <summary>
        /// The argument is a server address string for Lan, a system view model for the hardware
        /// mode, or null for local creation, in which case hardwareURL stays empty.
        /// </summary>
        private void CreateCmActContainer(object serverUrlOrTornetecHw = null)
        {
            try
            {
                // Creation is possible only for Local, Lan or TornetecHardware access, and only
                // when CmContainer allows it for the current TargetActId. Otherwise nothing
                // happens, silently.
                if (this.TargetContainerIsCreatable)
                {
                    var firstContainerOnTornetecHw = false;

                    string hardwareURL = string.Empty;
                    if (serverUrlOrTornetecHw is string serverUrl)
                    {
                        hardwareURL = serverUrl;
                    }
                    else if (serverUrlOrTornetecHw is TornetecSystemViewModel targetSystem)
                    {
                        hardwareURL = targetSystem.Url;
                        // A system without containers gets an extra warning confirmation before
                        // creation.
                        firstContainerOnTornetecHw = targetSystem.WrappedItem.Containers.Count == 0;
                    }

                    //offering special cm container creation types

                    var abort = false;

                    // Cleared so a later SelectCreatedContainer cannot match the serial of an
                    // earlier creation.
                    this.serialOfCreatedCmContainer = string.Empty;

                    bool createSpecialCmContainerType = false;

                    // In the extended admin mode the user must pick a container type. Closing that
                    // dialog without confirming aborts the creation.
                    if (ApplicationSettings.IsLicAdminModeEnabled && ApplicationSettings.IsExtendedCmContainerCreationAllowed)
                    {
                        abort = true;

                        var dlg = new ChooseContainerTypeDialog
                        {
                            Owner = Application.Current.MainWindow
                        };

                        if (dlg.ShowDialog().GetValueOrDefault(false))
                        {
                            createSpecialCmContainerType = !dlg.CreateDefaultCmContainerType;

                            //Note: The grouping - according to the create CmContainer type - is NOT considered within the context of license activation.

                            abort = false;
                        }
                    }

                    if (!abort)
                    {
                        // The virtual machine warning appears only for the default container type,
                        // and its default button is No.
                        if (!createSpecialCmContainerType &&
                            CmServer.IsRunningOnVirtualMachine(hardwareURL))
                        {
                            //CmContainers on virtual machines can be created, but should be avoided if possible.
                            abort = MessageBoxResult.Yes != UserInteraction.ShowMessageBox(
                                                                "You are about to create a CmContainer on a virtual machine. Transferring a virtual machine to another PC causes the CmContainer to break and the contained licenses to become inaccessible. If there is a possibility of this happening to you, please contact torneTec support before activating licenses on such a CmContainer. Do you want to continue?",
                                                                "Warning: Licenses may become inaccessible!",
                                                                MessageBoxButton.YesNo,
                                                                MessageBoxImage.Warning,
                                                                MessageBoxResult.No);
                        }

                        if (!abort)
                        {
                            // Every path needs a final Yes; the message text depends on whether
                            // the special type was chosen.
                            if (MessageBoxResult.Yes == UserInteraction.ShowMessageBox(createSpecialCmContainerType ?
                                                        Resources.LicenseActivationViewModel_ConfirmCreateSpecialCmActContainer_MessageBoxText :
                                                        Resources.LicenseActivationViewModel_ConfirmCreateRegularCmActContainer_MessageBoxText,
                                                        Resources.LicenseActivationViewModel_ConfirmCreateCmActContainer_MessageBoxCaption,
                                                        MessageBoxButton.YesNo,
                                                        MessageBoxImage.Question))
                            {
                                if (!firstContainerOnTornetecHw ||
                                    MessageBoxResult.OK == UserInteraction.ShowMessageBox(
                                                                Resources.CreateFirstCmActContainerOnTornetecHW_MessageBoxText,
                                                                Resources.CreateFirstCmActContainerOnTornetecHW_MessageBoxCaption,
                                                                MessageBoxButton.OKCancel,
                                                                MessageBoxImage.Warning))
                                {
                                    // Creation runs in the background and reports to
                                    // CreateCmActContainerCompleted.
                                    BackgroundOperations.CreateCmActContainer(this.TargetActId, hardwareURL, createSpecialCmContainerType, this.CreateCmActContainerCompleted);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        [SuppressMessage("Style", "IDE0019:Mustersuche verwenden", Justification = "Consistent style of error handling.")]
        private void CreateCmActContainerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // Expects a two-element array whose second entry is the created CmContainer; other
                // shapes are ignored.
                if (args.Result is object[] argument && argument.Length == 2)
                {
                    CmContainer container = (CmContainer)argument[1];
                    string resultSerial = container.SerialNumber;

                    // An empty serial is the only failure signal checked here.
                    if (string.IsNullOrEmpty(resultSerial))
                    {
                        UserInteraction.ShowMessageBox(Resources.CreateCmActContainerFailed_MessageBoxText, Resources.CreateCmActContainerFailed_MessageBoxCaption, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        // The serial is stored before selecting, so SelectCreatedContainer can
                        // find the new container.
                        this.serialOfCreatedCmContainer = resultSerial;

                        this.SelectCreatedContainer();

                        UserInteraction.ShowMessageBox(string.Format(Resources.CreateCmActContainerSucceeded_MessageBoxText, resultSerial), Resources.CreateCmActContainerSucceeded_MessageBoxCaption, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void PrepareChooseServerDialogCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                var dlg = new ChooseServerDialog()
                {
                    Owner = Application.Current.MainWindow
                };

                // The current override cursor is saved and cleared, so the dialog shows the normal
                // pointer, and restored after the dialog closes.
                var cursor = Mouse.OverrideCursor;
                Mouse.OverrideCursor = null;
                // Creation continues only when a server was chosen.
                if (dlg.ShowDialog().GetValueOrDefault(false) && !string.IsNullOrEmpty(dlg.CurrentServer))
                {
                    this.CreateCmActContainer(dlg.CurrentServer);
                }
                Mouse.OverrideCursor = cursor;
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        [SuppressMessage("Style", "IDE0019:Mustersuche verwenden", Justification = "Consistent style of error handling.")]
        private void GetTicketsCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // A null, empty or unexpected result is ignored and the input text stays in place.
                if (args.Result is List<CmTicket> cmTickets && cmTickets.Count > 0)
                {
                    bool showWarning = false;

                    foreach (CmTicket cmTicket in cmTickets)
                    {
                        // Tickets that support neither activation nor reactivation are left out,
                        // and one warning after the loop covers all of them.
                        if (cmTicket.AppliesToActivation(true) || cmTicket.AppliesToReactivation(true))
                        {
                            this.AddTicket(cmTicket);
                        }
                        else
                        {
                            showWarning = true;
                        }
                    }

                    // The input is cleared once the list was non-empty, even if every ticket was
                    // rejected.
                    this.CurrentTicketInput = string.Empty;

                    // Grouping is reapplied so the new tickets land in the right groups.
                    this.ApplyGrouping();

                    OnPropertyChanged(string.Empty);

                    if (showWarning)
                    {
                        UserInteraction.ShowMessageBox(Resources.LicenseActivationViewModel_GetTicketsForIDs_TicketNotActivatable, Resources.LicenseActivationViewModel_GetTicketsForIDs_TicketNotActivatable_Caption, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        [SuppressMessage("Style", "IDE0019:Mustersuche verwenden", Justification = "Consistent style of error handling.")]
        private async void ActivateLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                bool succeeded = false;
                CallResult result = new CallResult();

                // Expects five elements with the CallResult at index 3. Any other shape counts as
                // a failure, reported with an empty CallResult.
                if (args.Result is object[] parameter && parameter.Length == 5)
                {
                    result = parameter[3] as CallResult;
                    succeeded = result != null && result.Type == CallResultType.Ok;
                }

                this.Result = string.Empty;

                if (!succeeded)
                {
                    this.Result = CallResult.GenerateMessageString(result, string.Format(Resources.LicenseActivationViewModel_ActivateLicensesFailed_ErrorOccurred, this.targetSerial));
                }

                // Tickets are refreshed before success is checked again, because
                // AllTicketsActivatedAsExpected reads their updated state.
                await this.RefreshTickets();

                // Every checked ticket takes the target's server name.
                foreach (var tvm in this.TicketsForActivation)
                {
                    //Ensures that the server name look-up works on a freshly created local CmContainer.
                    tvm.ServerName = this.TargetContainer.ServerName;
                }

                // A blacklisted target is logged and reported to the user, whatever the call
                // result was.
                var blacklisted = this.TargetContainer.IsBlacklisted;
                if (blacklisted)
                {
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), $"CmContainer '{this.targetSerial}' has a FirmAccessCounter 0.", nameof(ActivateLicensesCompleted));
                    _ = UserInteraction.ShowMessageBox(string.Format(Resources.CmContainerIsInvalidPleaseContactdSPACESupport, this.targetSerial), Resources.InvalidCmContainer, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                }

                // A call reported as Ok still counts as failed if any checked ticket is not
                // activated afterwards.
                if (succeeded && !this.AllTicketsActivatedAsExpected)
                {
                    succeeded = false;
                    this.Result = string.Format(Resources.LicenseActivationViewModel_ActivateLicensesFailed_ErrorOccurred, this.targetSerial);
                }

                // The blacklist note is appended after any failure text, so both can appear
                // together.
                if (blacklisted)
                {
                    this.Result += Resources.LicenseActivationViewModel_ActivateLicensesCompleted_BlacklistedCmContainer;
                }

                //Refresh the CmContainer and the underlying CmTicket instances!
                //We can't assume that each ticket has a specific type - therefore do a general refresh.
                _ = LicenseContainers.Instance.RefreshAsync(this.TargetContainer.WrappedItem);

                // Failed and Finished are set before NextCommand, so the re-entered
                // ConfirmNavigationRequest for the finish view lets navigation pass instead of
                // starting a new activation.
                this.Failed = !succeeded;

                this.Finished = true;
                OnPropertyChanged(string.Empty);

                this.ParentViewModel.NextCommand.Execute(null);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        [SuppressMessage("Style", "IDE0019:Mustersuche verwenden", Justification = "Consistent style of error handling.")]
        private async void ActivateLicensesForContextCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // The result array is read without a shape check; a cast or index failure is
                // caught and logged below.
                object[] parameter = (object[])args.Result;

                CallResult result = (CallResult)parameter[3];
                string teldevelCmRaU = (string)parameter[4];
                // Success needs an Ok result and non-empty update content; only then is the update
                // file overwritten with that content.
                bool succeeded = result != null && result.Type == CallResultType.Ok && !string.IsNullOrEmpty(teldevelCmRaU);

                if (succeeded)
                {
                    File.WriteAllText(this.UpdateFilePath, teldevelCmRaU);
                }

                if (!succeeded)
                {
                    this.Result = CallResult.GenerateMessageString(result, string.Format(Resources.LicenseActivationViewModel_ActivateLicensesForContextCompleted_ErrorOccurred, this.targetSerial));
                }

                await this.RefreshTickets();

                // As on the container path, the refreshed tickets can still turn a reported
                // success into a failure.
                if (succeeded && !this.AllTicketsActivatedAsExpected)
                {
                    succeeded = false;
                    this.Result = string.Format(Resources.LicenseActivationViewModel_ActivateLicensesForContextCompleted_ErrorOccurred, this.targetSerial);
                }

                // Same order as the container path: state first, then NextCommand to reach the
                // finish view.
                this.Failed = !succeeded;
                this.Finished = true;
                OnPropertyChanged(string.Empty);
                this.ParentViewModel.NextCommand.Execute(null);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void GetTicketCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // Only a single CmTicket result is handled; anything else is ignored.
                if (args.Result is CmTicket cmTicket)
                {
                    bool showWarning = false;

                    // Unlike the list path, a rejected ticket leaves the input text in place, and
                    // only CanChooseTargetContainerType is raised.
                    if (cmTicket.AppliesToActivation(true) || cmTicket.AppliesToReactivation(true))
                    {
                        this.AddTicket(cmTicket);

                        this.CurrentTicketInput = string.Empty;

                        this.ApplyGrouping();

                        OnPropertyChanged(nameof(this.CanChooseTargetContainerType));
                    }
                    else
                    {
                        showWarning = true;
                    }

                    if (showWarning)
                    {
                        UserInteraction.ShowMessageBox(Resources.LicenseActivationViewModel_GetTicketsForIDs_TicketNotActivatable, Resources.LicenseActivationViewModel_GetTicketsForIDs_TicketNotActivatable_Caption, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        [SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen", Justification = "Property name can be evaluated.")]
        private void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // After activation finished, container changes no longer rebuild the list shown on the
            // result page.
            if (!this.Finished)
            {
                //Recollect the containers if there have been any changes with respect to the containers which are monitored in general.
                this.CollectContainers();
            }
        }

        /// <summary>
        /// Starts the background activation for the current mode. Completion arrives in
        /// ActivateLicensesCompleted for container modes or in ActivateLicensesForContextCompleted
        /// for file-based mode.
        /// </summary>
        private void PerformLicenseActivation()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(PerformLicenseActivation));

                List<CmTicket> usedTickets = this.GetTicketsForActivation();

                switch (this.LicenseContainerAccess)
                {
                    case LicenseContainerAccess.Local:
                    case LicenseContainerAccess.Lan:
                    case LicenseContainerAccess.TornetecHardwareBased:
                        // targetSerial is captured now, so result messages name this container
                        // even if the selection changes later.
                        this.targetSerial = this.TargetContainer.Serial;
                        GatewayAccess.ActivateLicenses(this.TargetContainer.WrappedItem, usedTickets, this.ActivateLicensesCompleted);

                        break;
                    case LicenseContainerAccess.FileBased:
                        // ConfirmNavigationRequest opens this file with OpenOrCreate beforehand,
                        // which creates it, so this check normally passes. If it fails, nothing
                        // starts.
                        if (File.Exists(this.UpdateFilePath))
                        {
                            this.targetSerial = this.targetSerialFileBased;
                            // A DsCmRaC context provides its embedded TeldevelCmRaC content. Otherwise
                            // the context file is read as raw TeldevelCmRaC.
                            string teldevelCmRaC = this.tornetecContext == null ? File.ReadAllText(this.ContextFilePath) : this.tornetecContext.TeldevelCmRaC_DecodedFromBase64;
                            // Hardware type and serial from a DsCmRaC context are passed as extra
                            // update information; a raw TeldevelCmRaC file passes an empty string.
                            string updateInfo = this.tornetecContext == null ? string.Empty : "Hardware Type: " + this.tornetecContext.HardwareType + ", Hardware Serial: " + this.tornetecContext.HardwareSerial;
                            GatewayAccess.ActivateLicenses(teldevelCmRaC, usedTickets, updateInfo, this.ActivateLicensesForContextCompleted);
                        }

                        break;
                }

                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(PerformLicenseActivation));
            }
            catch (Exception exception)
            {
                // Failures while starting mark the run as Failed in addition to being logged.
                this.Failed = true;
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        /// <summary>
        /// Refreshes only the checked tickets, then raises the ticket properties so bindings and
        /// the later success check see the new states.
        /// </summary>
        private async Task RefreshTickets()
        {
            await Models.Tickets.RefreshTicketsAsync(this.TicketsForActivation);

            OnPropertyChanged(nameof(this.Tickets));
            OnPropertyChanged(nameof(this.TicketsForActivation));
        }

        private void RescanContainers()
        {
            // The list stays empty until CollectContainers runs again, for example from
            // LicenseContainersOnPropertyChanged.
            this.innerContainerCollection.Clear();

            // Only the location of the current mode is refreshed; FileBased refreshes nothing.
            if (this.LicenseContainerAccess == LicenseContainerAccess.Local)
            {
                LicenseContainers.Instance.Refresh(CmContainerLocation.Local, false, false);
            }
            else if (this.LicenseContainerAccess == LicenseContainerAccess.Lan)
            {
                LicenseContainers.Instance.Refresh(CmContainerLocation.LAN, false, false);
            }
            else if (this.LicenseContainerAccess == LicenseContainerAccess.TornetecHardwareBased)
            {
                LicenseContainers.Instance.Refresh(CmContainerLocation.torneTecHardware, false, false);
            }

            ChooseServerDialog.Reset();
        }

        [SuppressMessage("Style", "IDE0019:Mustersuche verwenden", Justification = "Consistent style of error handling.")]
        private void UpdateTicketsSelection(System.Windows.Controls.SelectionChangedEventArgs selectionChangedEventArgs)
        {
            try
            {
                // The DataGrid reports selection deltas, which are mirrored into each ticket's
                // IsSelected flag; a null argument changes nothing.
                if (selectionChangedEventArgs != null)
                {
                    foreach (var addedItem in selectionChangedEventArgs.AddedItems)
                    {
                        if (addedItem is TicketViewModel ticketViewModel)
                        {
                            ticketViewModel.IsSelected = true;
                        }
                    }

                    foreach (var removedItem in selectionChangedEventArgs.RemovedItems)
                    {
                        if (removedItem is TicketViewModel ticketViewModel)
                        {
                            ticketViewModel.IsSelected = false;
                        }
                    }

                    // Raising these re-evaluates the commands and controls bound to the selection.
                    OnPropertyChanged(nameof(this.IsAnyTicketSelected));
                    OnPropertyChanged(nameof(this.CanChooseTargetContainerType));
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }            
        }

        private void ToggleSelectedTickets()
        {
            try
            {
                //Determine if any of the selected tickets is unchecked
                var checkAllTickets = this.SelectedTickets.Any((ticketViewModel) => ticketViewModel.IsSelected && !ticketViewModel.IsChecked);

                //Determine if all of the selected tickets are checked
                var uncheckAllServices = this.SelectedTickets.All((ticketViewModel) => ticketViewModel.IsSelected && ticketViewModel.IsChecked);

                // If any selected ticket is unchecked, all become checked; if all are already
                // checked, all become unchecked. Example: two selected tickets, one checked, so
                // any-unchecked is true and all-checked is false, and both are set to true. An
                // empty selection changes nothing.
                foreach (var ticket in this.SelectedTickets)
                {
                    ticket.IsChecked = checkAllTickets && !uncheckAllServices;
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void UncheckAllTickets()
        {
            try
            {
                foreach (var ticketViewModel in this.innerTicketCollection)
                {
                    ticketViewModel.IsChecked = false;
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void CheckAllTickets()
        {
            try
            {
                foreach (var ticketViewModel in this.innerTicketCollection)
                {
                    ticketViewModel.IsChecked = true;
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void RemoveAllTickets()
        {
            // Clear raises a collection reset, which updates the dependent properties through the
            // constructor's handler.
            this.innerTicketCollection.Clear();
        }

        private void RemoveSelectedTickets()
        {
            try
            {
                // Selected tickets are copied first, because removing from the collection while
                // enumerating it would throw.
                List<TicketViewModel> selectedTickets = new List<TicketViewModel>();

                foreach (var ticket in this.innerTicketCollection)
                {
                    if (ticket.IsSelected)
                    {
                        selectedTickets.Add(ticket);
                    }
                }

                foreach (var ticket in selectedTickets)
                {
                    this.innerTicketCollection.Remove(ticket);
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void UpdateFirmware()
        {
            if (this.TargetContainer != null)
            {
                // IsAnyTicketSelected is raised so the selection-bound commands check their state
                // again.
                this.TargetContainer.PerformFirmwareUpdate();
                OnPropertyChanged(nameof(this.IsAnyTicketSelected));
            }
        }

        private void UpdateTargetActId()
        {
            // The act id is taken from the first checked ticket only when all checked tickets
            // share one type. Otherwise it becomes empty, which also empties the container list.
            if (this.TicketsForActivation.Count > 0 && this.TargetActIdIsUnique && this.TicketsForActivation[0].TargetContainer != null)
            {
                this.TargetActId = this.TicketsForActivation[0].TargetContainer.CmActId;
            }
            else
            {
                this.TargetActId = string.Empty;
            }
        }

        private void ConfigureGrouping(string grouping)
        {
            try
            {
                // Clearing and re-adding group descriptions forces the view to regroup; names
                // outside SupportedGroupings leave the view unchanged.
                if (this.SupportedGroupings.Contains(grouping))
                {
                    var groupings = this.Tickets.GroupDescriptions;
                    groupings.Clear();

                    if (this.currentGrouping != "None")
                    {
                        groupings.Add(new PropertyGroupDescription(grouping));
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void ApplyGrouping()
        {
            try
            {
                //Can be called after the ticket content has changed, e.g. Used ticket ids have been deleted.

                if (this.Tickets != null)
                {
                    // Unlike ConfigureGrouping, this always uses the stored grouping, to regroup
                    // the view after the tickets changed.
                    var groupings = this.Tickets.GroupDescriptions;
                    groupings.Clear();

                    if (this.currentGrouping != "None")
                    {
                        groupings.Add(new PropertyGroupDescription(this.currentGrouping));
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void ConfigureSorting(string sortingProperty, bool allowToggle)
        {
            try
            {
                // Called with allowToggle false when the grouping changes, so the existing sort is
                // only reapplied, and with true for DataGrid header clicks.
                this.Tickets.SortDescriptions.ConfigureSorting(sortingProperty, allowToggle, this.currentSorting, this.currentGrouping);

                //Don't consider sorting property names if it's relevant to grouping only.

                if (sortingProperty != this.currentGrouping)
                {
                    // A sort on the grouping property is not stored as the user's sort, so a later
                    // grouping change does not reapply it.
                    this.currentSorting = sortingProperty;
                }

                OnPropertyChanged("Sorting");
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void ConfigureSorting(System.Windows.Controls.DataGridSortingEventArgs args)
        {
            try
            {
                // SortMemberPath names the ticket property to sort by.
                string sortingProperty = args.Column.SortMemberPath;
                this.ConfigureSorting(sortingProperty, true);

                //Avoid additional sorting - provided by any DataGrid but not handled, default sorting needs to be disabled in xaml.
                args.Handled = true;
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        private void RemoveNonActivatableTickets()
        {
            // NonActivatableTickets builds a fresh list, so removing from the collection inside
            // this loop is allowed.
            foreach (var ticket in this.NonActivatableTickets)
            {
                this.innerTicketCollection.Remove(ticket);
            }
        }

        private void ConfigureTicketVisibility()
        {
            try
            {
                // The dialog edits TicketVisibility directly; its result is not read.
                var dlg = new ConfigureBooleanPropertiesDialog
                {
                    DataContext = this.TicketVisibility
                };

                dlg.ShowDialog();
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }
        }

        /// <summary>
        /// Ticket input, context and target state are cleared so the step can be reused.
        /// ContextFilePath goes through its setter, which resets tornetecContext again.
        /// </summary>
        protected internal sealed override void Reset()
        {
            this.Result = string.Empty;

            // Reset dynamic properties (ticket, targetContainer, serial to be restored...)
            this.CurrentTicketInput = string.Empty;
            // These fields are written directly, so the setters' container rebuild and
            // notifications are skipped until the single refresh at the end.
            this.targetActId = string.Empty;
            this.targetSerial = string.Empty;
            this.targetSerialFileBased = string.Empty;
            this.tornetecContext = null;

            this.ContextFilePath = string.Empty;
            // Clearing the tickets also raises the dependent command properties through the
            // constructor's handler.
            this.innerTicketCollection.Clear();

            this.Failed = false;
            this.Finished = false;

            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// On reaching the target container step, the access mode is preset from the act id: the
        /// hardware mode for embedded act ids, otherwise Local.
        /// </summary>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            if (navigationContext.Uri.OriginalString == "ChooseTargetContainerView")
            {
                if (this.TargetActId.IsEmbeddedContainer())
                {
                    this.LicenseContainerAccess = LicenseContainerAccess.TornetecHardwareBased;

                    //Ensure that the list of torneTec systems has been updated from its configurator XML - ready to later check if new torneTec systems shall be added
                    _ = TornetecSystems.Instance.AllSystems;
                    // Called explicitly, because the setter rebuilds the list only when the mode
                    // actually changes.
                    this.CollectContainers();
                }
                else
                {
                    this.LicenseContainerAccess = LicenseContainerAccess.Local;
                }
            }
        }

        /// <summary>
        /// Gates every step change. Prism passes a continuation that must receive true to allow
        /// navigation or false to stay. Requests whose ViewModel parameter is this instance
        /// validate the next step. A request carrying the parent after the run finished cleans up
        /// the list. Exceptions are logged, and navigation is then allowed.
        /// </summary>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            try
            {
                if (this == navigationContext.Parameters["ViewModel"])
                {
                    // Moving from ticket entry to the container choice: the checks stop at the
                    // first failing rule with a message and keep the user on the page.
                    if (navigationContext.Uri.OriginalString == "ChooseTargetContainerView")
                    {
                        // Leaving the window - keeping the tickets, hence prepare them for activation

                        if (this.TicketsForActivation.Count < 1)
                        {
                            UserInteraction.ShowMessageBox("Specify at least one ticket for license activation.", "No Ticket", MessageBoxButton.OK, MessageBoxImage.Information);

                            continuationCallback.Invoke(false);

                            return;
                        }

                        // The batch size limit comes from ApplicationSettings.
                        if (this.TicketsForActivation.Count > ApplicationSettings.LicenseAdministrationMaxCount)
                        {
                            UserInteraction.ShowMessageBox($"The number of tickets which can be activated in one step is limited to {ApplicationSettings.LicenseAdministrationMaxCount}.", "Can Not Activate All Tickets", MessageBoxButton.OK, MessageBoxImage.Information);

                            continuationCallback.Invoke(false);

                            return;
                        }

                        foreach (var ticket in this.TicketsForActivation)
                        {
                            // Unconfirmed tickets block the step unless they can be reactivated.
                            if (ticket.HasUnconfirmedState && !ticket.AppliesToReactivation)
                            {
                                UserInteraction.ShowMessageBox("At least one ticket is unconfirmed. Remove all unconfirmed tickets from the list.", "Can Not Activate All Tickets", MessageBoxButton.OK, MessageBoxImage.Information);

                                continuationCallback.Invoke(false);

                                return;
                            }
                        }

                        //Ensure that each ticket can be activated (no already activated tickets etc.) - ignore possible reactivation of already activated licenses.
                        if (!this.TicketsCanBeActivated)
                        {
                            UserInteraction.ShowMessageBox("Can not use all tickets for license activation. Remove the tickets whose License State field indicates that activation is not possible.", "Can Not Activate All Tickets", MessageBoxButton.OK, MessageBoxImage.Information);

                            continuationCallback.Invoke(false);

                            return;
                        }

                        //Ensure that the tickets can be activated in one step.
                        if (!this.TargetActIdIsUnique)
                        {
                            UserInteraction.ShowMessageBox("Can not activate licenses. Not all tickets have the same 'Target CmContainer Type'. Click the 'Select Target CmContainer Type' button to change the 'Target CmContainer Type' for all selected tickets, or remove some tickets from the list.", "No Unique Target CmContainer Type", MessageBoxButton.OK, MessageBoxImage.Information);

                            continuationCallback.Invoke(false);

                            return;
                        }

                        bool licenseReactivation = false;
                        int ticketCount = 0;

                        // Counts the reactivation tickets. A mix with plain activation tickets is
                        // refused, and any reactivation must then be confirmed by the user.
                        foreach (TicketViewModel ticket in this.TicketsForActivation)
                        {
                            if (ticket.WrappedItem.AppliesToReactivation(true))
                            {
                                licenseReactivation = true;
                                ticketCount++;
                            }
                        }

                        if (licenseReactivation)
                        {
                            if (ticketCount != this.TicketsForActivation.Count)
                            {
                                if (MessageBoxResult.Yes != UserInteraction.ShowMessageBox("Can not activate licenses. Not all tickets have the same supported action. It is not possible to perform a license activation and a reactivation in one step.",
                                        "No Unique Supported Action", MessageBoxButton.OK, MessageBoxImage.Information))
                                {
                                    continuationCallback.Invoke(false);
                                    return;
                                }
                            }

                            if (MessageBoxResult.Yes != UserInteraction.ShowMessageBox("You are about to activate at least one license which is already activated an a CmContainer. " +
                                    "Note that the CmContainer which already contains this license must not be used anymore. Do you want to continue?",
                                    "Reactivate licenses?", MessageBoxButton.YesNo, MessageBoxImage.Warning))
                            {
                                continuationCallback.Invoke(false);
                                return;
                            }
                        }

                        // The shared act id is stored only after all checks passed, and storing it
                        // also rebuilds the container list.
                        this.UpdateTargetActId();

                        if (TargetActId.IsEmbeddedContainer())
                        {
                            // Embedded containers have a hard per-container license limit, checked
                            // here against the batch alone.
                            if(this.TicketsForActivation.Count > ApplicationSettings.TornetecHardwareMaxNumberOfLicensesPerContainer)
                            {
                                UserInteraction.ShowMessageBox($"It is not allowed to have more than {ApplicationSettings.TornetecHardwareMaxNumberOfLicensesPerContainer} licenses on one CmContainer. Please reduce the number of licenses (currently: {this.TicketsForActivation.Count}) to activate.", "Too many licenses to activate", MessageBoxButton.OK, MessageBoxImage.Information);

                                continuationCallback.Invoke(false);

                                return;
                            }

                            //Inform the user about torneTec systems which are blocked by IT policy etc.

                            var blockedHardwareSystems = TornetecSystems.Instance.BlockedSystems;

                            // Blocked systems only produce a notice; navigation still continues.
                            if (blockedHardwareSystems.Any())
                            {
                                TornetecSystems.Instance.GetDisplayTextForBlockedHardwareSystems(
                                        out string caption,
                                        out string content);
                                UserInteraction.ShowMessageBox(content, caption, MessageBoxButton.OK, MessageBoxImage.Information);
                            }
                        }
                    }
                    else if (navigationContext.Uri.OriginalString == "LicenseActivationFinishView")
                    {
                        // First request for the finish view: validate, confirm, start the
                        // activation and stay. The completion handler sets Finished and executes
                        // NextCommand again, and that request passes straight through.
                        if (!this.Finished)
                        {
                            string confirmationText = $"Do you really want to activate {this.TicketsForActivation.Count} license(s) on the selected CmContainer? ";
                            string infoText = "This may take some minutes.";

                            uint firmCode;
                            string cmContainerSerial;

                            switch (this.LicenseContainerAccess)
                            {
                                case LicenseContainerAccess.Local:
                                case LicenseContainerAccess.Lan:
                                case LicenseContainerAccess.TornetecHardwareBased:
                                    // Container modes need a selected target that does not require
                                    // a firmware update.
                                    if (this.TargetContainer == null)
                                    {
                                        UserInteraction.ShowMessageBox("You must select a target CmContainer.", "No Target CmContainer Selected", MessageBoxButton.OK, MessageBoxImage.Information);

                                        continuationCallback.Invoke(false);

                                        return;
                                    }

                                    if (this.TargetContainer.FirmwareUpdateRequired)
                                    {
                                        UserInteraction.ShowMessageBox("The selected target CmContainer needs a firmware update before you can activate licenses on it.", "Firmware Update Required", MessageBoxButton.OK, MessageBoxImage.Error);

                                        continuationCallback.Invoke(false);

                                        return;
                                    }

                                    // The hardware mode adds the accessible licenses already on
                                    // the target to the batch, for example 3 existing plus 2
                                    // tickets is 5, which must not exceed the configured maximum.
                                    if(this.LicenseContainerAccess == LicenseContainerAccess.TornetecHardwareBased)
                                    {
                                        //we add numbers of tickets to number of licenses on the target container - and the same for sizes. If the resulting number and / or size is to big, we can abort at this point
                                        if (this.TargetContainer.WrappedItem.LicenseEntriesAccessibleOnly.Count + this.TicketsForActivation.Count > ApplicationSettings.TornetecHardwareMaxNumberOfLicensesPerContainer)
                                        {
                                            UserInteraction.ShowMessageBox($"It is not allowed to have more than {ApplicationSettings.TornetecHardwareMaxNumberOfLicensesPerContainer} licenses on one CmContainer. The target CmContainer already contains {this.TargetContainer.WrappedItem.LicenseEntriesAccessibleOnly.Count} licenses. Please reduce the number of licenses to activate.", "Too many licenses to activate", MessageBoxButton.OK, MessageBoxImage.Information);

                                            continuationCallback.Invoke(false);

                                            return;
                                        }
                                    }

                                    //Local CmContainer or CmContainer within network can contain a large number of licenses but should stay below the configured warn limit for configuration reasons

                                    if (this.LicenseContainerAccess == LicenseContainerAccess.Lan || this.LicenseContainerAccess == LicenseContainerAccess.Local)
                                    {
                                        // For Local and Lan access the limit is only a warning,
                                        // and LicenseEntries is counted. TornetecHardware above is
                                        // a hard limit and counts only the accessible entries.
                                        if (this.TargetContainer.WrappedItem.LicenseEntries.Count + this.TicketsForActivation.Count > ApplicationSettings.NumberOfLicensesPerContainerWarnLimit)
                                        {
                                            if (MessageBoxResult.No == UserInteraction.ShowMessageBox($"It is recommended to activate a maximum of {ApplicationSettings.NumberOfLicensesPerContainerWarnLimit} licenses in one CmContainer. If you have a larger number of licenses, distribute them over several CmContainers. A higher number of licenses in one CmContainer can lead to long run-times for the activation or update of the licenses. Activate anyway?", "Large number of licenses in one CmContainer", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No))
                                            {
                                                return;
                                            }
                                        }
                                    }

                                    //Per default no special wibukey id is required, however USB tickets e.g. point to a special wibukey id written by desktop software
                                    //In order to activate that licenses on a lan or embedded container, I still need to ensure that the wibukey id matches or fallback to local use only.
                                    if (this.LicenseContainerAccess == LicenseContainerAccess.Local)
                                    {
                                        // The TeldevelKey ID match is enforced only for Local access.
                                        // Tickets with a required ID are not checked against Lan
                                        // or hardware containers here.
                                        foreach (var ticket in this.TicketsForActivation)
                                        {
                                            // Only tickets with a required TeldevelKey id are
                                            // compared, and the first mismatch blocks the step.
                                            if (ticket.HasRequiredTeldevelKeyId)
                                            {
                                                if (ticket.RequiredTeldevelKeyId != this.TargetContainer.TeldevelKeyId)
                                                {
                                                    UserInteraction.ShowMessageBox($"The ticket '{ticket.Identification}'can not be activated on the selected CmContainer because the CmContainer has the TeldevelKey Id '{this.TargetContainer.TeldevelKeyId}' and the ticket can only be activated on a CmContainer with the TeldevelKey ID '{ticket.RequiredTeldevelKeyId}'.", "Not matching TeldevelKey ID", MessageBoxButton.OK, MessageBoxImage.Information);

                                                    continuationCallback.Invoke(false);

                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    
                                    // The estimate uses integer division: with a set size of 10
                                    // and 5 minutes per set, 25 tickets give 25 / 10 = 2 sets, so
                                    // 10 minutes.
                                    if (this.TicketsForActivation.Count > ApplicationSettings.EstimatedActivationDurationSetSize)
                                    {
                                        int minutes = (this.TicketsForActivation.Count / ApplicationSettings.EstimatedActivationDurationSetSize) * ApplicationSettings.EstimatedActivationDurationMinutesPerSet;
                                        infoText = $"This may take longer than {minutes} minutes.";
                                    }

                                    // Declining keeps the user on the current view.
                                    if (MessageBoxResult.Yes != UserInteraction.ShowMessageBox(confirmationText + infoText, "Activate licenses?", MessageBoxButton.YesNo, MessageBoxImage.Question))
                                    {
                                        continuationCallback.Invoke(false);
                                        return;
                                    }

                                    break;
                                case LicenseContainerAccess.FileBased:
                                    {
                                        // File-based checks run in order: path given, extension,
                                        // existence, readable context of the matching type,
                                        // optional context scan, then the update file and a final
                                        // confirmation.
                                        if (string.IsNullOrEmpty(this.ContextFilePath))
                                        {
                                            UserInteraction.ShowMessageBox("Specify a TeldevelCmRaC or a DsCmRaC  file.", "No File Specified", MessageBoxButton.OK, MessageBoxImage.Information);

                                            continuationCallback.Invoke(false);

                                            return;
                                        }

                                        // This check is case-sensitive and expects the leading
                                        // dot. UpdateTornetecContext only tests for the "DsCmRaC"
                                        // suffix, so a ".DsCmRaC" path passes both checks.
                                        if (!this.ContextFilePath.EndsWith(".TeldevelCmRaC") && !this.ContextFilePath.EndsWith(".DsCmRaC"))
                                        {
                                            UserInteraction.ShowMessageBox("Specify a TeldevelCmRaC or a DsCmRaC file.", "Invalid File Type", MessageBoxButton.OK, MessageBoxImage.Information);

                                            continuationCallback.Invoke(false);

                                            return;
                                        }

                                        if (!File.Exists(this.ContextFilePath))
                                        {
                                            UserInteraction.ShowMessageBox("The specified file does not exist. Enter a valid file path.", "File Does Not Exist", MessageBoxButton.OK, MessageBoxImage.Information);

                                            continuationCallback.Invoke(false);

                                            return;
                                        }

                                        // A DsCmRaC context supplies its embedded content, and
                                        // otherwise the file itself is read. A non-Ok result means
                                        // the file could not be analyzed.
                                        if (CmContainer.GetContextInformation(this.tornetecContext == null ? File.ReadAllText(this.ContextFilePath): this.tornetecContext.TeldevelCmRaC_DecodedFromBase64,
                                                out uint firmCodeForContextFile, out firmCode, out cmContainerSerial).Type == CallResultType.Ok)
                                        {
                                            // The serial is kept for result messages and for the
                                            // confirmation text below.
                                            this.targetSerialFileBased = cmContainerSerial;

                                            // The second value returned, as text, must equal
                                            // TargetActId; a mismatch means the file belongs to
                                            // another container type.
                                            if (this.TargetActId != firmCode.ToString())
                                            {
                                                SessionManagerLogging.WriteErrorLogEntry(this.GetType(), $"The CmActId of the context file does not match the TargetCmActId. Licenses can not be activated.", nameof(ConfirmNavigationRequest));

                                                UserInteraction.ShowMessageBox("The TeldevelCmRaC file does not belong to a CmContainer of the expected type.", "Incorrect Target CmContainer Type", MessageBoxButton.OK, MessageBoxImage.Error);

                                                continuationCallback.Invoke(false);

                                                return;
                                            }
                                        }
                                        else
                                        {
                                            SessionManagerLogging.WriteErrorLogEntry(this.GetType(), $"Could not determine the CmActId for the specified context file. Licenses can not be activated.", nameof(ConfirmNavigationRequest));

                                            UserInteraction.ShowMessageBox($"Could not analyze the specified TeldevelCmRaC file. Make sure the TeldevelCmRaC file was generated from the Firm Code '{Constants.FirmCode}' of a torneTec CmContainer.", "Could Not Analyze File", MessageBoxButton.OK, MessageBoxImage.Error);

                                            continuationCallback.Invoke(false);

                                            return;
                                        }

                                        //If the tickets can be activated in one step, but activation through context file is possible only multiple times, we need to collect tickets during refresh.
                                        if (this.TargetActId.IsEmbeddedContainer())
                                        {
                                            // First pass: start the context scan and stay.
                                            // GetTicketsForContextCompleted clears the flag and
                                            // executes NextCommand, so the second pass reaches the
                                            // limit check below.
                                            if (this.collectTicketsForContextAndNavigateToNextView)
                                            {
                                                this.ScanContextFile();
                                                continuationCallback.Invoke(false);

                                                return;
                                            }
                                            else
                                            {
                                                //One more check can only be performed when collectTicketsForContextAndNavigateToNextView is false.

                                                if (this.TicketsForActivation.Count + this.contextFileTickets.Count > ApplicationSettings.TornetecHardwareMaxNumberOfLicensesPerContainer)
                                                {
                                                    // Existing context tickets plus the batch must stay
                                                    // within the per-container maximum.
                                                    UserInteraction.ShowMessageBox($"It is not allowed to have more than {ApplicationSettings.TornetecHardwareMaxNumberOfLicensesPerContainer} licenses on one CmContainer. The target CmContainer already contains {this.contextFileTickets.Count} licenses. Please reduce the number of licenses to activate.", "Too many licenses to activate", MessageBoxButton.OK, MessageBoxImage.Information);

                                                    continuationCallback.Invoke(false);

                                                    return;
                                                }
                                            }
                                        }

                                        // Cancelling the save dialog blocks navigation.
                                        if (!this.BrowseUpdateFile())
                                        {
                                            continuationCallback.Invoke(false);
                                            return;
                                        }

                                        try
                                        {
                                            // Opening the file for writing checks that the chosen
                                            // path can be written before activation starts; existing
                                            // content is kept. ActivateLicensesForContextCompleted
                                            // later overwrites it with the update content.
                                            File.Open(this.UpdateFilePath, FileMode.OpenOrCreate, FileAccess.Write).Dispose();
                                        }
                                        catch (Exception exception)
                                        {
                                            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);

                                            UserInteraction.ShowMessageBox("An error occurred while trying to write the specified file. Please choose another file path.", "Error", MessageBoxButton.OK);

                                            continuationCallback.Invoke(false);

                                            return;
                                        }

                                        // The confirmation names the container serial read from
                                        // the context file.
                                        confirmationText = $"Do you really want to activate {this.TicketsForActivation.Count} license(s) on the CmContainer '{cmContainerSerial}' using the specified context file? ";
                                        infoText = "This may take some minutes.";

                                        if (this.TicketsForActivation.Count > ApplicationSettings.EstimatedActivationDurationSetSize)
                                        {
                                            int minutes = (this.TicketsForActivation.Count / ApplicationSettings.EstimatedActivationDurationSetSize) * ApplicationSettings.EstimatedActivationDurationMinutesPerSet;
                                            infoText = $"This may take longer than {minutes} minutes.";
                                        }

                                        if (MessageBoxResult.Yes != UserInteraction.ShowMessageBox(confirmationText + infoText, "Activate license(s)?", MessageBoxButton.YesNo, MessageBoxImage.Question))
                                        {
                                            continuationCallback.Invoke(false);
                                            return;
                                        }
                                    }

                                    break;
                            }

                            // Activation starts only after every check and confirmation, and
                            // navigation is held back until the completion handler triggers it
                            // again.
                            this.PerformLicenseActivation();

                            continuationCallback.Invoke(false);
                            return;
                        }
                    }
                } else if (this.Finished && this.ParentViewModel == navigationContext.Parameters["ViewModel"])
                {
                     // Leaving after a finished run: the processed tickets and those that cannot
                     // be activated are removed from the list.
                     foreach (var ticket in this.TicketsForActivation)
                     {
                        this.innerTicketCollection.Remove(ticket);
                     }

                     this.RemoveNonActivatableTickets();
                     
                    // If tickets remain and the user wants to continue, navigation is cancelled,
                    // the run state is reset and the parent navigates to index 1 instead of
                    // leaving.
                    if (this.innerTicketCollection.Count > 0)
                    {
                        if (MessageBoxResult.Yes == UserInteraction.ShowMessageBox("There are some more tickets which can be activated. Do you want to continue with license activation?", "Continue with license activation?", MessageBoxButton.YesNo, MessageBoxImage.Question))
                        {
                            //Set state after having displayed warnings & question & before navigating - otherwise navigation is still watching the OLD state while intermediate calls occur

                            continuationCallback.Invoke(false);
                            this.Failed = false;
                            this.Finished = false;

                            // required since we need to activate the "USB containers only" setting due to the 1 license per container limit
                            this.CollectContainers();
                            OnPropertyChanged(string.Empty);

                            this.ParentViewModel.NavigateTo(1);

                            return;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception);
            }

            // Reached when no rule blocked the request, and also after a logged exception.
            continuationCallback.Invoke(true);
        }
    }
}
