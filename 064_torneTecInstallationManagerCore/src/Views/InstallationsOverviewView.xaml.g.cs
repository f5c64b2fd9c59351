// Generated for InstallationsOverviewView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Core.Views
{
    partial class InstallationsOverviewView : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.TextBlock TextBlockUserInformationHelp;
        internal System.Windows.Controls.DataGrid DataGridInstallations;
        internal System.Windows.Controls.TabControl TabControlSelectedInstallation;
        internal System.Windows.Controls.TabItem Products;
        internal System.Windows.Controls.TextBlock TextBlockUserInformationProducts;
        internal System.Windows.Controls.TabItem MatlabIntegrations;
        internal System.Windows.Controls.TextBlock TextBlockUserInformationMatlabIntegrations;
        internal System.Windows.Controls.CheckBox CheckBoxShowConnectableMatlabInstallationsOnly;
        internal System.Windows.Controls.TabItem Extensions;
        internal System.Windows.Controls.TextBlock TextBlockUserInformationExtensions;
        internal System.Windows.Controls.ComboBox ComboBoxGroup;
        internal System.Windows.Controls.Button ButtonActivate;
        internal System.Windows.Controls.Button ButtonActivateRelease;
        internal System.Windows.Controls.Button ButtonDeactivate;
        internal System.Windows.Controls.Button ButtonRestore;
        internal System.Windows.Controls.Button ButtonLoadConfiguration;
        internal System.Windows.Controls.Button ButtonSaveConfiguration;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Core;component/views/installationsoverviewview.xaml", System.UriKind.Relative));
            TextBlockUserInformationHelp = (System.Windows.Controls.TextBlock)FindName("TextBlockUserInformationHelp");
            DataGridInstallations = (System.Windows.Controls.DataGrid)FindName("DataGridInstallations");
            TabControlSelectedInstallation = (System.Windows.Controls.TabControl)FindName("TabControlSelectedInstallation");
            Products = (System.Windows.Controls.TabItem)FindName("Products");
            TextBlockUserInformationProducts = (System.Windows.Controls.TextBlock)FindName("TextBlockUserInformationProducts");
            MatlabIntegrations = (System.Windows.Controls.TabItem)FindName("MatlabIntegrations");
            TextBlockUserInformationMatlabIntegrations = (System.Windows.Controls.TextBlock)FindName("TextBlockUserInformationMatlabIntegrations");
            CheckBoxShowConnectableMatlabInstallationsOnly = (System.Windows.Controls.CheckBox)FindName("CheckBoxShowConnectableMatlabInstallationsOnly");
            Extensions = (System.Windows.Controls.TabItem)FindName("Extensions");
            TextBlockUserInformationExtensions = (System.Windows.Controls.TextBlock)FindName("TextBlockUserInformationExtensions");
            ComboBoxGroup = (System.Windows.Controls.ComboBox)FindName("ComboBoxGroup");
            ButtonActivate = (System.Windows.Controls.Button)FindName("ButtonActivate");
            ButtonActivateRelease = (System.Windows.Controls.Button)FindName("ButtonActivateRelease");
            ButtonDeactivate = (System.Windows.Controls.Button)FindName("ButtonDeactivate");
            ButtonRestore = (System.Windows.Controls.Button)FindName("ButtonRestore");
            ButtonLoadConfiguration = (System.Windows.Controls.Button)FindName("ButtonLoadConfiguration");
            ButtonSaveConfiguration = (System.Windows.Controls.Button)FindName("ButtonSaveConfiguration");
        }
    }
}
