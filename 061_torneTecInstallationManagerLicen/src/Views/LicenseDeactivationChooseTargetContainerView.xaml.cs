using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.SessionManager;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Shows the view for selecting the install container for licenses to be deactivated.
    /// </summary>
    public partial class LicenseDeactivationChooseTargetContainerView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseDeactivationChooseTargetContainerView"/> class.
        /// </summary>
        public LicenseDeactivationChooseTargetContainerView()
        {
            // Loads this page's XAML markup, which must happen before any named element from it is
            // used.
            InitializeComponent();
        }
    }
}
