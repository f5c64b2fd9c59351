using torneTec.SessionManager;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Shows the view for finishing the license administration for confirming licenses.
    /// </summary>
    public partial class LicenseConfirmationFinishView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseConfirmationFinishView"/> class.
        /// </summary>
        public LicenseConfirmationFinishView()
        {
            // Loads this page's XAML markup before any named element is used.
            InitializeComponent();
        }
    }
}
