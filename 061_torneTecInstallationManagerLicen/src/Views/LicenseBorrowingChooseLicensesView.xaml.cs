using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.SessionManager;
using Prism.Regions;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Shows the view for choosing the licenses for being borrowed.
    /// </summary>
    public partial class LicenseBorrowingChooseLicensesView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseBorrowingChooseLicensesView"/> class.
        /// </summary>
        public LicenseBorrowingChooseLicensesView()
        {
            // Loads this page's XAML markup, which must happen before any named element from it is
            // used.
            InitializeComponent();
        }
    }
}
