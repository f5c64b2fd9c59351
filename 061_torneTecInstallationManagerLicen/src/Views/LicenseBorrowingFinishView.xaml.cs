using torneTec.SessionManager;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Shows the view for finishing the license administration for borrowing licenses.
    /// </summary>
    public partial class LicenseBorrowingFinishView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseBorrowingFinishView"/> class.
        /// </summary>
        public LicenseBorrowingFinishView()
        {
            // Loads this page's XAML markup before any named element is used.
            InitializeComponent();
        }
    }
}
