using torneTec.SessionManager;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Shows the view for choosing the licenses for deactivation.
    /// </summary>
    public partial class LicenseDeactivationChooseLicensesView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseDeactivationChooseLicensesView"/> class.
        /// </summary>
        public LicenseDeactivationChooseLicensesView()
        {
            // Loads this page's XAML markup before any named element is used.
            InitializeComponent();
        }
    }
}
