// Generated for CreateContainerChooseContextFile.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class CreateContainerChooseContextFile : torneTec.InstallationManager.Licensing.Views.LicenseAdministrationBaseView
    {
        internal System.Windows.Controls.Grid OuterGrid;
        internal System.Windows.Controls.Grid GridCreateNewContainer;
        internal System.Windows.Controls.Button ButtonSaveLifFile;
        internal System.Windows.Controls.Grid GridPrepareExistingContainer;
        internal System.Windows.Controls.TextBox TextBoxContextFilePath;
        internal System.Windows.Controls.Button ButtonBrowseContextFile;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/createcontainerchoosecontextfile.xaml", System.UriKind.Relative));
            OuterGrid = (System.Windows.Controls.Grid)FindName("OuterGrid");
            GridCreateNewContainer = (System.Windows.Controls.Grid)FindName("GridCreateNewContainer");
            ButtonSaveLifFile = (System.Windows.Controls.Button)FindName("ButtonSaveLifFile");
            GridPrepareExistingContainer = (System.Windows.Controls.Grid)FindName("GridPrepareExistingContainer");
            TextBoxContextFilePath = (System.Windows.Controls.TextBox)FindName("TextBoxContextFilePath");
            ButtonBrowseContextFile = (System.Windows.Controls.Button)FindName("ButtonBrowseContextFile");
        }
    }
}
