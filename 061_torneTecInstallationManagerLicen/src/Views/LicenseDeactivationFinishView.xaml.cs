using torneTec.SessionManager;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Shows the view for finishing the license deactivation.
    /// </summary>
    public partial class LicenseDeactivationFinishView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseDeactivationFinishView"/> class.
        /// </summary>
        public LicenseDeactivationFinishView()
        {
            // Loads this page's XAML markup before any named element is used.
            InitializeComponent();
        }
    }
}
