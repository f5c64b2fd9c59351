/*
 * Code-behind for a view built on LicenseAdministrationBaseView; its behaviour sits in the markup
 * and the base class.
 */
using System.Windows;
using System.Windows.Controls;
using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.InstallationManager.LicenseAdministrationService;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Interaction logic for LicenseDeactivationStartView.xaml
    /// </summary>
    public partial class LicenseDeactivationStartView : LicenseAdministrationBaseView
    {
        public LicenseDeactivationStartView()
        {
            // Loads the paired XAML, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
