/*
 * Acts as a Prism active-aware tab for the installations area and supplies its title and icon. The
 * first time the tab is activated, it registers three views for navigation, maps each view to its
 * view model, and places them in the Installations region. Every activation then publishes
 * ParentRegionActivated with that region name, and deactivation clears the status bar. Services
 * are taken from ContainerLocator.Current at each switch, so the container must be ready before
 * IsActive is first set.
 */
using torneTec.InstallationManager.Core.Views;
using torneTec.InstallationManager.Events;
using torneTec.InstallationManager.Interfaces;

using Prism;
using Prism.Events;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Regions;

using System;
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;

using static System.Windows.Interop.Imaging;

namespace torneTec.InstallationManager.Core.ViewModels
{
    /// <summary>
    /// Defines the <see cref="InstallationsViewModel" />
    /// </summary>
    public class InstallationsViewModel : IActiveAware
    {
        #region Fields

        private bool isActive;

        /// <summary>
        /// Set on the first activation and never cleared, so the view registration block runs at
        /// most once per instance.
        /// </summary>
        private bool viewsRegistered;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationsViewModel"/> class.
        /// </summary>
        public InstallationsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether IsActive
        /// </summary>
        public bool IsActive
        {
            get => isActive; set
            {
                isActive = value;
                if (isActive == false)
                {
                    // Runs only on deactivation, and it clears the status bar whether or not this
                    // tab was ever activated.
                    ContainerLocator.Current.Resolve<IStatusBar>().Clear();
                }
                else
                {
                    if (viewsRegistered == false)
                    {
                        // The flag is set before registering, so later activations go straight to
                        // publishing the event.
                        viewsRegistered = true;
                        IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
                        ContainerLocator.Current.RegisterForNavigation<InstallationsOverviewView>("InstallationsOverviewView");
                        // The key is the view's full type name as returned by ToString, which
                        // pairs the view with its view model for the locator.
                        ViewModelLocationProvider.Register(typeof(InstallationsOverviewView).ToString(), typeof(InstallationsOverviewViewModel));
                        regionManager.RegisterViewWithRegion(Regions.Installations, typeof(InstallationsOverviewView));
                        ContainerLocator.Current.RegisterForNavigation<EncryptedInstallationsView>("EncryptedInstallationsView");
                        ViewModelLocationProvider.Register(typeof(EncryptedInstallationsView).ToString(), typeof(EncryptedInstallationsViewModel));
                        regionManager.RegisterViewWithRegion(Regions.Installations, typeof(EncryptedInstallationsView));
                        ContainerLocator.Current.RegisterForNavigation<AvailableSoftwareUpdatesView>("AvailableSoftwareUpdatesView");
                        ViewModelLocationProvider.Register(typeof(AvailableSoftwareUpdatesView).ToString(), typeof(AvailableSoftwareUpdatesViewModel));
                        regionManager.RegisterViewWithRegion(Regions.Installations, typeof(AvailableSoftwareUpdatesView));
                    }

                    ContainerLocator.Current.Resolve<IEventAggregator>().GetEvent<ParentRegionActivated>().Publish(Regions.Installations);
                }

                // Raised on every set, both on and off, after the side effects above, even when
                // the value is unchanged.
                IsActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gets the Title
        /// </summary>
        public string Title => "Installations";

        /// <summary>
        /// Gets the Image
        /// </summary>
        public BitmapSource Image
        {
            get
            {
                // GetHbitmap creates a new GDI bitmap each time the property is read, and the
                // caller owns that handle and must release it.
                IntPtr hBitmap = Properties.Resources.Setup_Install.GetHbitmap();
                try
                {
                    return CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                }
                finally
                {
                    // Runs even if the conversion throws, so the GDI handle is freed on every
                    // read.
                    DeleteObject(hBitmap);
                }
            }
        }

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        #endregion

        #region Events

        /// <summary>
        /// IsActiveChanged
        /// </summary>
        public event EventHandler? IsActiveChanged;

        #endregion
    }
}
