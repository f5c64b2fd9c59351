/*
 * Code-behind for the installations view. Its ViewModel property returns the DataContext as an
 * InstallationsViewModel, or null when the DataContext is unset or of another type.
 */
using torneTec.InstallationManager.Core.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Core.Views
{
    /// <summary>
    /// Interaction logic for InstallationsView.xaml
    /// </summary>
    public partial class InstallationsView : UserControl
    {
        public InstallationsView()
        {
            this.InitializeComponent();
        }

        public InstallationsViewModel ViewModel
        {
            get
            {
                return this.DataContext as InstallationsViewModel;
            }
        }
    }
}
