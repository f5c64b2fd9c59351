// Generated for InstallationsConfigurationDialog.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Core.Views
{
    partial class InstallationsConfigurationDialog : System.Windows.Window
    {
        internal System.Windows.Controls.TreeView InstallationsConfigurationTreeView;
        internal System.Windows.Controls.CheckBox CheckBoxShowDifferences;
        internal System.Windows.Controls.RadioButton RadioButtonCompareToLocal;
        internal System.Windows.Controls.RadioButton RadioButtonCompareToFile;
        internal System.Windows.Controls.TextBox TextBoxComparisonFilePath;
        internal System.Windows.Controls.Button ButtonApplyConfiguration;
        internal System.Windows.Controls.Button ButtonSave;
        internal System.Windows.Controls.Button ButtonSaveAs;
        internal System.Windows.Controls.Button ButtonCancel;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Core;component/views/installationsconfigurationdialog.xaml", System.UriKind.Relative));
            InstallationsConfigurationTreeView = (System.Windows.Controls.TreeView)FindName("InstallationsConfigurationTreeView");
            CheckBoxShowDifferences = (System.Windows.Controls.CheckBox)FindName("CheckBoxShowDifferences");
            RadioButtonCompareToLocal = (System.Windows.Controls.RadioButton)FindName("RadioButtonCompareToLocal");
            RadioButtonCompareToFile = (System.Windows.Controls.RadioButton)FindName("RadioButtonCompareToFile");
            TextBoxComparisonFilePath = (System.Windows.Controls.TextBox)FindName("TextBoxComparisonFilePath");
            ButtonApplyConfiguration = (System.Windows.Controls.Button)FindName("ButtonApplyConfiguration");
            ButtonSave = (System.Windows.Controls.Button)FindName("ButtonSave");
            ButtonSaveAs = (System.Windows.Controls.Button)FindName("ButtonSaveAs");
            ButtonCancel = (System.Windows.Controls.Button)FindName("ButtonCancel");
        }
    }
}
