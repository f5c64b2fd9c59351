/*
 * Acts as the Prism active-aware entry for the licensing area and supplies its caption and icon.
 * The first time it is activated, it registers the license administration view and the wizard
 * start views for navigation, maps each view to its view model, and places the views in their
 * regions. All of this requires the general write-access right. The internet-access and borrowing
 * flags each gate their own group of wizard scenarios. Every activation change raises
 * IsActiveChanged.
 */
using torneTec.InstallationManager.Licensing.Views;
using torneTec.SessionManager;
using Prism;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Regions;
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Represents the licensing view model.
    /// </summary>
    public class LicensingViewModel : IActiveAware
    {
        /// <summary>
        /// Backing field for IsActive; set before registration runs, so IsActive already reads true
        /// while views are being registered.
        /// </summary>
        private bool isActive = false;
        /// <summary>
        /// Guards the one-time registration. It is set before the write-access check, so a user
        /// without that right gets no registration on this or any later activation.
        /// </summary>
        private bool viewsRegistered = false;

        /// <summary>
        /// Occurs when the value of the IsActive property changes.
        /// </summary>
        public event EventHandler IsActiveChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="LicensingViewModel"/> class.
        /// </summary>
        public LicensingViewModel()
        {
        }

        /// <inheritdoc/>
        public string Title
        {
            get
            {
                return "Licensing";
            }
        }

        /// <inheritdoc/>
        public BitmapSource Image
        {
            get
            {
                // Converts the embedded resource bitmap into a new WPF BitmapSource on every read,
                // using the whole image (Int32Rect.Empty), no palette handle and default size
                // options.
                return Imaging.CreateBitmapSourceFromHBitmap(
                       Properties.Resources.SecurityLock.GetHbitmap(),
                       IntPtr.Zero,
                       Int32Rect.Empty,
                       BitmapSizeOptions.FromEmptyOptions());
            }
        }

        /// <inheritdoc/>
        public bool IsActive
        {
            get { return isActive; }
            set
            {
                isActive = value;
                // we only want to register the views once so use this as an opportunity to do so
                if (value && !viewsRegistered)
                {
                    viewsRegistered = true;
                    // Without the general write-access right nothing is registered, so the
                    // licensing region stays empty.
                    if (PreconditionRequest.Instance.HasGeneralWriteAccessRight)
                    {
                        // Each registration below follows the same three steps: register the view
                        // for navigation under its name, map the view type's full name to its view
                        // model through ViewModelLocationProvider, and add the view to a named
                        // region.
                        IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();

                        ContainerLocator.Current.RegisterForNavigation<LicenseAdministrationView>("LicenseAdministrationView");
                        ViewModelLocationProvider.Register(typeof(LicenseAdministrationView).ToString(), typeof(LicenseAdministrationViewModel));
                        // Only the administration view goes into the top-level licensing region;
                        // every scenario start view below goes into its wizard pane.
                        regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing", typeof(LicenseAdministrationView));

                        // Seven scenario start views, from activation through lost update file,
                        // appear only when internet access is allowed.
                        if (torneTec.SessionManager.Licensing.ApplicationSettings.AllowInternetAccess)
                        {
                            ContainerLocator.Current.RegisterForNavigation<LicenseActivationStartView>("LicenseActivationStartView");
                            ViewModelLocationProvider.Register(typeof(LicenseActivationStartView).ToString(), typeof(LicenseActivationStartupViewModel));
                            regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LicenseActivationStartView));

                            ContainerLocator.Current.RegisterForNavigation<TicketInfoStartView>("TicketInfoStartView");
                            ViewModelLocationProvider.Register(typeof(TicketInfoStartView).ToString(), typeof(TicketInfoStartupViewModel));
                            regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(TicketInfoStartView));

                            ContainerLocator.Current.RegisterForNavigation<LicenseUpdateStartView>("LicenseUpdateStartView");
                            ViewModelLocationProvider.Register(typeof(LicenseUpdateStartView).ToString(), typeof(LicenseUpdateStartupViewModel));
                            regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LicenseUpdateStartView));

                            ContainerLocator.Current.RegisterForNavigation<LicenseDeactivationStartView>("LicenseDeactivationStartView");
                            ViewModelLocationProvider.Register(typeof(LicenseDeactivationStartView).ToString(), typeof(LicenseDeactivationStartupViewModel));
                            regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LicenseDeactivationStartView));

                            ContainerLocator.Current.RegisterForNavigation<CreateContainerStartView>("CreateContainerStartView");
                            ViewModelLocationProvider.Register(typeof(CreateContainerStartView).ToString(), typeof(CreateContainerStartupViewModel));
                            regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(CreateContainerStartView));

                            ContainerLocator.Current.RegisterForNavigation<LicenseConfirmationStartView>("LicenseConfirmationStartView");
                            ViewModelLocationProvider.Register(typeof(LicenseConfirmationStartView).ToString(), typeof(LicenseConfirmationStartupViewModel));
                            regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LicenseConfirmationStartView));

                            ContainerLocator.Current.RegisterForNavigation<LostUpdateFileStartView>("LostUpdateFileStartView");
                            ViewModelLocationProvider.Register(typeof(LostUpdateFileStartView).ToString(), typeof(LostUpdateFileStartupViewModel));
                            regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LostUpdateFileStartView));
                        }
                        // The three borrowing scenarios are controlled by this flag alone, so they
                        // can be registered even when the internet-dependent scenarios are not.
                        if (torneTec.SessionManager.Licensing.ApplicationSettings.SupportBorrowing)
                        {
                            ContainerLocator.Current.RegisterForNavigation<LicenseBorrowingStartView>("LicenseBorrowingStartView");
                            ViewModelLocationProvider.Register(typeof(LicenseBorrowingStartView).ToString(), typeof(LicenseBorrowingStartupViewModel));
                            regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LicenseBorrowingStartView));

                            ContainerLocator.Current.RegisterForNavigation<RenewBorrowedStartView>("RenewBorrowedStartView");
                            ViewModelLocationProvider.Register(typeof(RenewBorrowedStartView).ToString(), typeof(RenewBorrowedStartupViewModel));
                            regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(RenewBorrowedStartView));

                            ContainerLocator.Current.RegisterForNavigation<ReturnBorrowedStartView>("ReturnBorrowedStartView");
                            ViewModelLocationProvider.Register(typeof(ReturnBorrowedStartView).ToString(), typeof(ReturnBorrowedStartupViewModel));
                            regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(ReturnBorrowedStartView));
                        }
                    }
                }
                // Raised on every assignment, including deactivation and setting the same value
                // again.
                IsActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
