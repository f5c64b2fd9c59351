/*
 * Runs the license deactivation page of a Prism wizard by handing nearly all work to one of four
 * LicenseDeactivationStrategy instances, chosen from the container source that the parent startup
 * view model reports. The parent is resolved from the Prism container at construction. Its
 * property changes, and those of the shared LicenseContainers instance, are forwarded so that
 * bindings refresh and the current strategy can react. The report command, reset, navigation
 * arrival and navigation confirmation go to whichever strategy is selected at the moment of the
 * call. The command, reset, container-change and confirmation handlers log exceptions through
 * SessionManagerLogging instead of letting them escape.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Views;
using torneTec.SessionManager;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public class LicenseDeactivationViewModel : LicenseAdministrationScenarioViewModel, IConfirmNavigationRequest
    {
        /// <summary>
        /// The four strategies are created once and kept for the life of the view model. When the
        /// parent changes source, a different existing instance is used rather than a new one being
        /// built.
        /// </summary>
        private readonly LicenseDeactivationStrategy directLicenseDeactivation =
            LicenseDeactivationStrategy.Create(LicenseContainerInfoSource.Direct);

        private readonly LicenseDeactivationStrategy tornetecHardwareLicenseDeactivation =
            LicenseDeactivationStrategy.Create(LicenseContainerInfoSource.TornetecHardware);

        private readonly LicenseDeactivationStrategy fileBasedLicenseDeactivation =
            LicenseDeactivationStrategy.Create(LicenseContainerInfoSource.FileBased);

        private readonly LicenseDeactivationStrategy implicitFileBasedLicenseDeactivation =
            LicenseDeactivationStrategy.Create(LicenseContainerInfoSource.ImplicitFileBased);

        public LicenseDeactivationTicketVisibilityViewModel TicketVisibility { get; } =
            new LicenseDeactivationTicketVisibilityViewModel();

        public LicenseDeactivationViewModel()
            : base(ContainerLocator.Current.Resolve<LicenseDeactivationStartupViewModel>())
        {
            CreateReportCommand = new DelegateCommand(CreateReport);
            ConfigureTicketVisibilityCommand = new DelegateCommand(ConfigureTicketVisibility);
            ParentViewModel.PropertyChanged += ParentViewModelOnPropertyChanged;
            LicenseContainers.Instance.PropertyChanged += LicenseContainersOnPropertyChanged;
            // Property changes from these three strategies are raised again under the same name,
            // so bindings to members such as Result or DisplayNameFinish update.
            directLicenseDeactivation.PropertyChanged += (_, args) => OnPropertyChanged(args.PropertyName);
            fileBasedLicenseDeactivation.PropertyChanged += (_, args) => OnPropertyChanged(args.PropertyName);
            implicitFileBasedLicenseDeactivation.PropertyChanged += (_, args) => OnPropertyChanged(args.PropertyName);

            // Reset runs after the subscriptions are in place, so the first strategy is reset and
            // a full binding refresh is raised.
            Reset();
        }

        /// <summary>
        /// This hides the base property with a typed view of it. The as cast gives null if the
        /// parent is of another type.
        /// </summary>
        internal new LicenseDeactivationStartupViewModel ParentViewModel =>
            base.ParentViewModel as LicenseDeactivationStartupViewModel;

        public LicenseDeactivationStrategy CurrentLicenseDeactivationStrategy
        {
            get
            {
                // The choice is made again on every read. For example, once the parent reports
                // FileBased, the next read returns fileBasedLicenseDeactivation. Any source not
                // listed gives null.
                switch (LicenseContainerInfoSource)
                {
                    case LicenseContainerInfoSource.Direct:
                        return directLicenseDeactivation;
                    case LicenseContainerInfoSource.TornetecHardware:
                        return tornetecHardwareLicenseDeactivation;
                    case LicenseContainerInfoSource.FileBased:
                        return fileBasedLicenseDeactivation;
                    case LicenseContainerInfoSource.ImplicitFileBased:
                        return implicitFileBasedLicenseDeactivation;
                    default:
                        return null;
                }
            }
        }

        public new ICommand CreateReportCommand { get; }

        /// <summary>
        /// The source is always read live from the parent and never cached, so the strategy choice
        /// follows the parent at once.
        /// </summary>
        public LicenseContainerInfoSource LicenseContainerInfoSource => ParentViewModel.LicenseContainerInfoSource;

        public override string DisplayNameFinish => CurrentLicenseDeactivationStrategy.DisplayNameFinish;

        public bool Failed => !CurrentLicenseDeactivationStrategy.Succeeded;

        public bool Finished => !CurrentLicenseDeactivationStrategy.Finished;

        public string Result => CurrentLicenseDeactivationStrategy.Result;

        public ICommand ConfigureTicketVisibilityCommand { get; }

        /// <summary>
        /// Rescanning is offered only for Direct and TornetecHardware containers.
        /// </summary>
        public bool SupportsRescanContainer => LicenseContainerInfoSource == LicenseContainerInfoSource.Direct ||
                                               LicenseContainerInfoSource ==
                                               LicenseContainerInfoSource.TornetecHardware;

        private void ParentViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // An empty property name tells WPF that all properties changed. This is needed because
            // a new source can change every value taken from a strategy.
            OnPropertyChanged(string.Empty);
        }

        private void CreateReport()
        {
            try
            {
                // The report is built by the current strategy. Any exception is logged and not
                // rethrown, so the command never breaks the UI.
                CurrentLicenseDeactivationStrategy.CreateReport();
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception,
                    nameof(CreateReport));
            }
        }

        private void ConfigureTicketVisibility()
        {
            try
            {
                // The modal dialog edits the single TicketVisibility object. That object is
                // created once and is never replaced, even by Reset, so settings made here remain
                // afterwards.
                var configureBooleanPropertiesDialog = new ConfigureBooleanPropertiesDialog();
                configureBooleanPropertiesDialog.DataContext = TicketVisibility;
                configureBooleanPropertiesDialog.ShowDialog();
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception,
                    nameof(ConfigureTicketVisibility));
            }
        }

        private void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // A container change goes only to the strategy that is current when the event
                // fires. The other strategies do not see it.
                CurrentLicenseDeactivationStrategy.LicenseContainersOnPropertyChanged(sender, e);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception,
                    nameof(LicenseContainersOnPropertyChanged));
            }
        }

        protected internal sealed override void Reset()
        {
            try
            {
                // Only the current strategy is reset, and the others keep their state. The
                // empty-name notification that follows refreshes every binding.
                CurrentLicenseDeactivationStrategy.Reset();
                OnPropertyChanged(string.Empty);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception,
                    nameof(Reset));
            }
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // Base navigation handling runs first, and then the current strategy reacts to the
            // same context.
            base.OnNavigatedTo(navigationContext);
            CurrentLicenseDeactivationStrategy.OnNavigatedTo(navigationContext);
        }

        /// <inheritdoc />
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            try
            {
                // The strategy receives the parent's NextCommand and decides whether leaving is
                // allowed. A false result cancels the navigation.
                if (!CurrentLicenseDeactivationStrategy.ConfirmNavigationRequest(navigationContext,
                        ParentViewModel.NextCommand))
                {
                    continuationCallback(false);
                    return;
                }

                continuationCallback(true);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception,
                    nameof(ConfirmNavigationRequest));
                // After an exception the navigation is refused, so the callback is still called
                // once and navigation does not hang.
                continuationCallback(false);
            }
        }
    }
}
