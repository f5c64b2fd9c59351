/*
 * Coordinates license borrowing, returning, activation and deactivation by handing the work to one
 * of four update strategies, chosen from the source selected on the parent startup view model. The
 * current strategy is looked up again on every property read, so when the parent switches its
 * source, the results, failure state, finish label, navigation check and report all follow the new
 * strategy. A change on the parent raises a whole-object change notification so bindings read
 * those values again. Changes in the shared license container list and navigation events go only
 * to the strategy that is current when they arrive.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
using Colors = System.Windows.Media.Colors;
using MessageBox = System.Windows.MessageBox;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Represents the view model that is responsible for updating licenses.
    /// Update in this context means borrowing, returning, deactivating and activating.
    /// </summary>
    public class LicenseUpdateViewModel : LicenseAdministrationScenarioViewModel,
                                          IConfirmNavigationRequest
    {
        /// <summary>
        /// The four strategies are created once per view model and kept for its lifetime, so
        /// switching the source back and forth selects an existing instance instead of creating a
        /// new one.
        /// </summary>
        private readonly LicenseUpdateStrategy localLicenseUpdate = LicenseUpdateStrategy.Create(LicenseContainerInfoSource.Direct);
        private readonly LicenseUpdateStrategy tornetecHardwareLicenseUpdate = LicenseUpdateStrategy.Create(LicenseContainerInfoSource.TornetecHardware);
        private readonly LicenseUpdateStrategy fileBasedLicenseUpdate = LicenseUpdateStrategy.Create(LicenseContainerInfoSource.FileBased);
        private readonly LicenseUpdateStrategy implicitFileBasedLicenseUpdate = LicenseUpdateStrategy.Create(LicenseContainerInfoSource.ImplicitFileBased);

        /// <summary>
        /// Gets the visibility of ticket properties.
        /// </summary>
        public LicenseUpdateTicketVisibilityViewModel TicketVisibility { get; } = new LicenseUpdateTicketVisibilityViewModel();

        /// <summary>
        /// The startup view model is resolved from the Prism container and passed to the base
        /// class, which is why the ParentViewModel cast below succeeds for instances built here.
        /// </summary>
        public LicenseUpdateViewModel()
            : base(ContainerLocator.Current.Resolve<LicenseUpdateStartupViewModel>())
        {
            this.CreateReportCommand = new DelegateCommand(CreateReport);
            this.ConfigureTicketVisibilityCommand = new DelegateCommand(ConfigureTicketVisibility);
            this.ConfigureTornetecHardwareUrlsCommand = new DelegateCommand(TornetecSystemsViewModel.ConfigureTornetecSystemsUrls);
            // The parent's property change handler must be attached before Reset runs, because
            // every getter on this class depends on the parent's current source.
            this.ParentViewModel.PropertyChanged += ParentViewModelOnPropertyChanged;
            LicenseContainers.Instance.PropertyChanged += LicenseContainersOnPropertyChanged;
            // Reset clears only the strategy that matches the parent's source at construction
            // time; the other three strategies are not reset here.
            this.Reset();
        }

        /// <summary>
        /// This hides the base property with the derived type. The as cast returns null if the base
        /// parent were some other type, and LicenseContainerInfoSource would then fail when it
        /// dereferences the parent.
        /// </summary>
        internal new LicenseUpdateStartupViewModel ParentViewModel
        {
            get
            {
                return base.ParentViewModel as LicenseUpdateStartupViewModel;
            }
        }

        /// <summary>
        /// Gets the current license update strategy based on the license container info source.
        /// </summary>
        /// <seealso cref="LicenseContainerInfoSource"/>
        public LicenseUpdateStrategy CurrentLicenseUpdateStrategy
        {
            get
            {
                // For example, if the parent reports FileBased, the file-based strategy is
                // returned. Getters such as DisplayNameFinish, Failed and Result dereference the
                // returned value without a null check, so they require the source to be one of
                // these four cases.
                switch (this.LicenseContainerInfoSource)
                {
                    case LicenseContainerInfoSource.Direct:
                        return this.localLicenseUpdate;
                    case LicenseContainerInfoSource.FileBased:
                        return this.fileBasedLicenseUpdate;
                    case LicenseContainerInfoSource.ImplicitFileBased:
                        return this.implicitFileBasedLicenseUpdate;
                    case LicenseContainerInfoSource.TornetecHardware:
                        return this.tornetecHardwareLicenseUpdate;
                }
                // This is reached only for a source value that matches none of the cases above.
                return null;
            }
        }

        /// <summary>
        /// Gets the command that instructs the system to generate a report file.
        /// </summary>
        /// <seealso cref="Misc.UserInteraction.GenerateReport"/>
        public ICommand CreateReportCommand { get; }

        /// <summary>
        /// Gets the command that instructs the system to allow a user to configure the torneTec hardware urls.
        /// </summary>
        public ICommand ConfigureTornetecHardwareUrlsCommand { get; }

        /// <summary>
        /// Gets the <see cref="Misc.LicenseContainerInfoSource"/> that is used to update licenses.
        /// </summary>
        public LicenseContainerInfoSource LicenseContainerInfoSource
        {
            get
            {
                // The source is not stored here. Each read asks the parent, so the value is never
                // out of date relative to it.
                return this.ParentViewModel.LicenseContainerInfoSource;
            }
        }

        /// <summary>
        /// Gets a value whether the rescan button may enabled or not.
        /// </summary>
        public bool SupportsRescan
        {
            get
            {
                // Rescan is offered only for the Direct and TornetecHardware sources.
                return this.LicenseContainerInfoSource == LicenseContainerInfoSource.Direct ||
                       this.LicenseContainerInfoSource == LicenseContainerInfoSource.TornetecHardware;
            }
        }

        /// <summary>
        /// Gets a value whether the access to torneTec hardware based licenses may enabled or not.
        /// </summary>
        public bool TornetecHardwareBasedAccessEnabled
        {
            get
            {
                return this.LicenseContainerInfoSource == LicenseContainerInfoSource.TornetecHardware;
            }
        }
        /// <inheritdoc/>
        public override string DisplayNameFinish
        {
            get
            {
                return this.CurrentLicenseUpdateStrategy.DisplayNameFinish;
            }
        }

        /// <summary>
        /// Gets a value whether updating licenses failed or not.
        /// </summary>
        public bool Failed
        {
            get
            {
                // This is the negation of the strategy's Succeeded flag, so a strategy that has
                // not yet succeeded reports as failed.
                return !this.CurrentLicenseUpdateStrategy.Succeeded;
            }
        }

        /// <summary>
        /// Gets a value whether license updating finished or not.
        /// </summary>
        public bool Finished
        {
            get
            {
                return !this.CurrentLicenseUpdateStrategy.Finished;
            }
        }

        /// <summary>
        /// Gets the result of updating licenses.
        /// </summary>
        public string Result
        {
            get
            {
                return this.CurrentLicenseUpdateStrategy.Result;
            }
        }

        /// <summary>
        /// Gets the command that allows to configure the visibility of license ticket properties.
        /// </summary>
        public ICommand ConfigureTicketVisibilityCommand { get; }


        private void ParentViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // An empty property name tells WPF bindings that every property may have changed. Any
            // parent change can alter the source and therefore every value that comes from the
            // strategy.
            this.OnPropertyChanged(string.Empty);
        }

        private void CreateReport()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(CreateReport));

                var tickets = new System.Collections.Generic.List<SessionManager.Licensing.CmTicket>();
                // Only the current strategy's checked tickets are included. The foreach casts each
                // item to TicketViewModel, and the underlying CmTicket objects are collected for
                // the report.
                foreach (TicketViewModel tvm in this.CurrentLicenseUpdateStrategy.CheckedTickets)
                {
                    tickets.Add(tvm.WrappedItem);
                }
                // An empty checked list still reaches the report generator as an empty ticket
                // list.
                UserInteraction.GenerateReport(tickets, "LicenseUpdate", false);

                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(CreateReport));
            }
            catch (Exception exception)
            {
                // Failures are logged and shown to the user in an error box instead of being
                // rethrown, so the command never passes an exception back to the UI.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(CreateReport));
                UserInteraction.ShowMessageBox(string.Format(Resources.LicenseUpdateViewModel_CreateReport_An_error_occurred_while_trying_to_generate_a_report_xml_file__The_following_message_was_received____0__, exception.Message),
                                                             Resources.LicenseUpdateViewModel_CreateReport_Could_not_generate_report_file,
                                                             MessageBoxButton.OK,
                                                             MessageBoxImage.Error);
            }
        }

        private void ConfigureTicketVisibility()
        {
            try
            {
                // The dialog is modal and bound to the shared TicketVisibility instance, so any
                // edits made in it land directly on the object that the views use.
                torneTec.InstallationManager.Views.ConfigureBooleanPropertiesDialog configTicketVisibilityDialog = new torneTec.InstallationManager.Views.ConfigureBooleanPropertiesDialog
                                                                                      {
                                                                                          DataContext = this.TicketVisibility
                                                                                      };
                configTicketVisibilityDialog.ShowDialog();
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(ConfigureTicketVisibility));
            }
        }

        private void LicenseContainersOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                // Only the strategy that is current at the moment of the event receives it.
                // Exceptions are logged and swallowed so they do not propagate back into the
                // LicenseContainers singleton's event raise.
                this.CurrentLicenseUpdateStrategy.LicenseContainersOnPropertyChanged(sender, e);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(LicenseContainersOnPropertyChanged));
            }
        }

        /// <inheritdoc/>
        protected internal sealed override void Reset()
        {
            try
            {
                // The strategy is reset first and the notification is raised afterwards, so the UI
                // reads the values that were just reset.
                this.CurrentLicenseUpdateStrategy.Reset();
                this.OnPropertyChanged(string.Empty);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(Reset));
            }
        }

        /// <inheritdoc/>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // The base navigation handling runs before the strategy sees the navigation context.
            base.OnNavigatedTo(navigationContext);
            this.CurrentLicenseUpdateStrategy.OnNavigatedTo(navigationContext);
        }

        /// <inheritdoc/>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            try
            {
                // The strategy decides whether navigation may continue and receives the parent's
                // NextCommand. A false result cancels the navigation.
                if (!this.CurrentLicenseUpdateStrategy.ConfirmNavigationRequest(navigationContext, this.ParentViewModel.NextCommand))
                {
                    continuationCallback(false);
                    return;
                }

                continuationCallback(true);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(ConfirmNavigationRequest));
                // An exception also cancels the navigation, so the continuation callback is called
                // exactly once on every path.
                continuationCallback(false);
            }
        }
    }
}
