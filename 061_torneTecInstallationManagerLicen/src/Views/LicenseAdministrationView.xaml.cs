using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.SessionManager;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Is the primary view for this project.
    /// </summary>
    internal partial class LicenseAdministrationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseAdministrationView"/> class.
        /// </summary>
        public LicenseAdministrationView()
        {
            // Loads the XAML markup of the main view before DataContext is assigned.
            InitializeComponent();
        }

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <value>
        /// The view model.
        /// </value>
        public LicenseAdministrationViewModel? ViewModel
        {
            get
            {
                // Returns null while DataContext is unset or holds another type, so callers must
                // check for null.
                return this.DataContext as LicenseAdministrationViewModel;
            }
        }
    }
}
