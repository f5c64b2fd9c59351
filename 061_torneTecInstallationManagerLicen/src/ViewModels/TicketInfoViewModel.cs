/*
 * Drives the ticket information scenario. It gets its parent TicketInfoStartupViewModel from the
 * Prism container and reads the chosen TicketIdInputMode from it. Navigation and reset go to
 * whichever of its two TicketInfoStrategy instances matches that mode. Any property change on the
 * parent is re-broadcast as a change of every property, so bindings pick up the newly selected
 * strategy. A command opens a dialog for choosing which ticket columns are visible.
 */
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.Views;
using torneTec.SessionManager.Licensing;
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public class TicketInfoViewModel : LicenseAdministrationScenarioViewModel, IConfirmNavigationRequest
    {
        #region ChildViewModels
        public TicketInfoTicketVisibilityViewModel TicketVisibility { get; } = new TicketInfoTicketVisibilityViewModel();
        #endregion
        #region MemberData
        /// <summary>
        /// Both strategies are created once per view model and kept, so switching the mode back and
        /// forth returns the same strategy with its ticket list intact.
        /// </summary>
        private readonly TicketInfoStrategy ticketInfoExplicitInput = TicketInfoStrategy.Create(TicketIdInputMode.Explicit);

        private readonly TicketInfoStrategy ticketInfoDirectContainerAccessInput =
            TicketInfoStrategy.Create(TicketIdInputMode.DirectContainerAccess);
        #endregion

        #region Constructor
        public TicketInfoViewModel()
            : base(ContainerLocator.Current.Resolve<TicketInfoStartupViewModel>())
        {
            ParentViewModel.PropertyChanged += ParentViewModelOnPropertyChanged;

            ConfigureTicketVisibilityCommand = new DelegateCommand(ConfigureTicketVisibility);
        }

        #endregion
        #region Properties
        public string DisplayName => Properties.Resources.TicketInfoViewModel_DisplayName;

        public string Description => Properties.Resources.TicketInfoViewModel_LongDescription;

        public override string DisplayNameFinish => string.Empty;

        /// <summary>
        /// Returns null if the base holds a parent of some other type.
        /// </summary>
        internal TicketInfoStartupViewModel ParentViewModel
        {
            get { return base.ParentViewModel as TicketInfoStartupViewModel; }
        }

        /// <summary>
        /// Returns null when the mode is neither Explicit nor DirectContainerAccess. Reset and
        /// OnNavigatedTo use the result without a check, so they require one of those two modes.
        /// </summary>
        public TicketInfoStrategy CurrentTicketInfoStrategy
        {
            get
            {
                switch (TicketIdInputMode)
                {
                    case TicketIdInputMode.Explicit:
                        {
                            return ticketInfoExplicitInput;
                        }
                    case TicketIdInputMode.DirectContainerAccess:
                        {
                            return ticketInfoDirectContainerAccessInput;
                        }
                }

                return null;
            }
        }

        public TicketIdInputMode TicketIdInputMode
        {
            get { return ParentViewModel.TicketIdInputMode; }
        }
        #endregion

        #region Commands
        public ICommand ConfigureTicketVisibilityCommand { get; }

        #endregion

        /// <summary>
        /// Only the active strategy is reset; the other strategy keeps its state.
        /// </summary>
        protected internal override void Reset()
        {
            CurrentTicketInfoStrategy.Reset();
        }

        private void ParentViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // An empty property name tells WPF bindings that every property may have changed, so
            // CurrentTicketInfoStrategy and TicketIdInputMode are read again.
            OnPropertyChanged(string.Empty);
        }

        private void ConfigureTicketVisibility()
        {
            try
            {
                // The dialog is modal and edits TicketVisibility directly. Those flags are saved
                // to settings when the application exits.
                ConfigureBooleanPropertiesDialog view = new ConfigureBooleanPropertiesDialog();
                view.DataContext = TicketVisibility;
                view.ShowDialog();
            }
            catch (Exception ex)
            {
                torneTec.SessionManager.SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(ConfigureTicketVisibility));
            }
        }
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            // Navigation away from this view is never blocked.
            continuationCallback(true);
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            CurrentTicketInfoStrategy.OnNavigatedTo(navigationContext);
        }
    }
}
