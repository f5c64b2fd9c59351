/*
 * Code-behind for a UserControl that loads its markup and exposes its DataContext typed as a
 * LicensingViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using torneTec.InstallationManager.Licensing.ViewModels;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Interaction logic for LicensingView.xaml
    /// </summary>
    public partial class LicensingView : UserControl
    {
        public LicensingView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The as cast gives null while DataContext is unset or holds another type, and it is
        /// re-read on each access.
        /// </summary>
        public LicensingViewModel ViewModel => DataContext as LicensingViewModel;
    }
}
