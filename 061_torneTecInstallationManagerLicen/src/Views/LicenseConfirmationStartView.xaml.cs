using torneTec.SessionManager;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Shows the view for any information related to the license confirmation process.
    /// </summary>
    public partial class LicenseConfirmationStartView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseConfirmationStartView"/> class.
        /// </summary>
        public LicenseConfirmationStartView()
        {
            // Loads this page's XAML markup before any named element is used.
            InitializeComponent();
        }
    }
}
