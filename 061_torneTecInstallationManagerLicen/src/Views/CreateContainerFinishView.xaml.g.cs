// Generated for CreateContainerFinishView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class CreateContainerFinishView : torneTec.InstallationManager.Licensing.Views.LicenseAdministrationBaseView
    {
        internal System.Windows.Controls.Grid OuterGrid;
        internal System.Windows.Controls.Grid InnerGrid;
        internal System.Windows.Controls.TextBox ButtonUpdateFilePath;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/createcontainerfinishview.xaml", System.UriKind.Relative));
            OuterGrid = (System.Windows.Controls.Grid)FindName("OuterGrid");
            InnerGrid = (System.Windows.Controls.Grid)FindName("InnerGrid");
            ButtonUpdateFilePath = (System.Windows.Controls.TextBox)FindName("ButtonUpdateFilePath");
        }
    }
}
