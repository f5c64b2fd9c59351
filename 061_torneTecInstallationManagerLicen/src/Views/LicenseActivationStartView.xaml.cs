using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.SessionManager;
using Prism.Regions;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Shows the view for any information related to the license activation process.
    /// </summary>
    public partial class LicenseActivationStartView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseActivationStartView"/> class.
        /// </summary>
        public LicenseActivationStartView()
        {
            // Loads this page's XAML markup, which must happen before any named element from it is
            // used.
            InitializeComponent();
        }
    }
}
