/*
 * Code-behind for a WPF user control that loads its XAML content and exposes a typed view model.
 */
using System.Windows.Controls;
using torneTec.InstallationManager.Core.ViewModels;

namespace torneTec.InstallationManager.Core.Views
{
    /// <summary>
    /// Interaction logic for AppExtensionsView.xaml.
    /// </summary>
    public partial class AppExtensionsView : UserControl
    {
        public AppExtensionsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when DataContext is unset or holds another type, because the as cast yields null.
        /// </summary>
        public AppExtensionsViewModel? ViewModel => DataContext as AppExtensionsViewModel;
    }
}
