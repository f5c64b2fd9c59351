/*
 * Code-behind for the MATLAB installations view. Its ViewModel property returns the DataContext as
 * a MatlabInstallationsViewModel, or null when the DataContext is unset or of another type.
 */
using torneTec.InstallationManager.Core.ViewModels;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Core.Views
{
    /// <summary>
    /// Interaction logic for MatlabInstallationsView.xaml
    /// </summary>
    public partial class MatlabInstallationsView : UserControl
    {
        public MatlabInstallationsView()
        {
            this.InitializeComponent();
        }

        public MatlabInstallationsViewModel ViewModel
        {
            get
            {
                return this.DataContext as MatlabInstallationsViewModel;
            }
        }
    }
}
