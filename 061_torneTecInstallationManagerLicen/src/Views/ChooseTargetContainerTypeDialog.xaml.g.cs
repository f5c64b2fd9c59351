// Generated for ChooseTargetContainerTypeDialog.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class ChooseTargetContainerTypeDialog : System.Windows.Window
    {
        internal System.Windows.Controls.ComboBox ComboBoxAvailableContainerTypes;
        internal System.Windows.Controls.Button OkButton;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/choosetargetcontainertypedialog.xaml", System.UriKind.Relative));
            ComboBoxAvailableContainerTypes = (System.Windows.Controls.ComboBox)FindName("ComboBoxAvailableContainerTypes");
            OkButton = (System.Windows.Controls.Button)FindName("OkButton");
        }
    }
}
