using torneTec.SessionManager;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Shows the view for any information related to the license borrowing process.
    /// </summary>
    public partial class LicenseBorrowingStartView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseBorrowingStartView"/> class.
        /// </summary>
        public LicenseBorrowingStartView()
        {
            // Loads this page's XAML markup before any named element is used.
            InitializeComponent();
        }
    }
}
