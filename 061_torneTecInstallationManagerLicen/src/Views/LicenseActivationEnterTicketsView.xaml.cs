/*
 * Code-behind whose constructor only calls InitializeComponent; behavior beyond loading the layout
 * comes from LicenseAdministrationBaseView, which it extends, or from the markup.
 */
using System.Windows;
using System.Windows.Controls;
using torneTec.SessionManager;
using Microsoft.Win32;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    ///     Interaction logic for LicenseActivationEnterTicketsView.xaml
    /// </summary>
    public partial class LicenseActivationEnterTicketsView : LicenseAdministrationBaseView
    {
        
        public LicenseActivationEnterTicketsView()
        {
            this.InitializeComponent();
        }
    }
}
