using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.SessionManager;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Shows the view for selecting the install container for licenses to be confirmed.
    /// </summary>
    public partial class LicenseConfirmationChooseContainerView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseConfirmationChooseContainerView"/> class.
        /// </summary>
        public LicenseConfirmationChooseContainerView()
        {
            // Loads this page's XAML markup, which must happen before any named element from it is
            // used.
            InitializeComponent();
        }
    }
}
