using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.SessionManager;
using Prism.Regions;
using System;
using System.Windows;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Shows the view for finishing the license activation.
    /// </summary>
    public partial class LicenseActivationFinishView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseActivationFinishView"/> class.
        /// </summary>
        public LicenseActivationFinishView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Is invoked whenever this view is loaded by <see cref="IRegionManager"/>
        /// </summary>
        /// <param name="navigationContext">The navigation context in which the view is being loaded.</param>
        /// <remarks>This function is invoked explicit.</remarks>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // The base call has to run first, because it sets DataContext from the "ViewModel"
            // navigation parameter that the cast below reads.
            base.OnNavigatedTo(navigationContext);
            try
            {
                //check for applying any available update
                bool updateIsAvailable = false;
                // Any other DataContext type, or none, leaves updateIsAvailable false, so no
                // warning appears.
                LicenseActivationViewModel licenseActivationViewModel = this.DataContext as LicenseActivationViewModel;
                if (licenseActivationViewModel != null)
                {
                    // An empty ticket list shows no warning, and one matching ticket is enough, so
                    // the loop stops early.
                    foreach (TicketViewModel ticketViewModel in licenseActivationViewModel.TicketsForActivation)
                    {
                        if (ticketViewModel.AppliesToUpdate)
                        {
                            updateIsAvailable = true;
                            break;
                        }
                    }
                }
                if (updateIsAvailable)
                {
                    UserInteraction.ShowMessageBox(torneTec.InstallationManager.Licensing.Properties.Resources.LicenseActivationFinishView_Message_LicenseUpdateAvailable, torneTec.InstallationManager.Licensing.Properties.Resources.LicenseActivationFinishView_DialogCaption_LicenseUpdateAvailable, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            catch (Exception ex)
            {
                // Failures while checking tickets or showing the message are logged and not
                // rethrown, so navigation to this page still completes.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(OnNavigatedTo));
            }
        }
    }
}
