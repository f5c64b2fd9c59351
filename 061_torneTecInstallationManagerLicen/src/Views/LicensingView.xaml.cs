/*
 * Code-behind for a plain UserControl that loads its XAML and exposes its DataContext as a typed
 * view model.
 */
using System.Windows.Controls;
using torneTec.InstallationManager.Licensing.ViewModels;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Interaction logic for LicensingView
    /// </summary>
    public partial class LicensingView : UserControl
    {
        public LicensingView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because of the as cast, this is null while DataContext is unset or holds another type.
        /// </summary>
        public LicensingViewModel ViewModel => DataContext as LicensingViewModel;
    }
}
