// Generated for ChooseTargetContainerView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Licensing.Views
{
    partial class ChooseTargetContainerView : torneTec.InstallationManager.Licensing.Views.LicenseAdministrationBaseView
    {
        internal System.Windows.FrameworkElement DummyElement;
        internal System.Windows.Controls.RadioButton RadioButtonLocalContainer;
        internal System.Windows.Controls.RadioButton RadioButtonLanContainer;
        internal System.Windows.Controls.RadioButton RadioButtonTornetecHardwareBased;
        internal System.Windows.Controls.RadioButton RadioButtonFileBased;
        internal System.Windows.Controls.Canvas ParentCanvas;
        internal System.Windows.Controls.Button ButtonBrowseContextFile;
        internal System.Windows.Controls.TextBox TextBoxContextFilePath;
        internal System.Windows.Controls.Button ButtonCreateCmActLicense;
        internal System.Windows.Controls.Button ButtonUpdateFirmware;
        internal System.Windows.Controls.Button ButtonFlashLed;
        internal System.Windows.Controls.Button ButtonTornetecUrls;
        internal System.Windows.Controls.Button ButtonRescan;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Licensing;component/views/choosetargetcontainerview.xaml", System.UriKind.Relative));
            DummyElement = (System.Windows.FrameworkElement)FindName("DummyElement");
            RadioButtonLocalContainer = (System.Windows.Controls.RadioButton)FindName("RadioButtonLocalContainer");
            RadioButtonLanContainer = (System.Windows.Controls.RadioButton)FindName("RadioButtonLanContainer");
            RadioButtonTornetecHardwareBased = (System.Windows.Controls.RadioButton)FindName("RadioButtonTornetecHardwareBased");
            RadioButtonFileBased = (System.Windows.Controls.RadioButton)FindName("RadioButtonFileBased");
            ParentCanvas = (System.Windows.Controls.Canvas)FindName("ParentCanvas");
            ButtonBrowseContextFile = (System.Windows.Controls.Button)FindName("ButtonBrowseContextFile");
            TextBoxContextFilePath = (System.Windows.Controls.TextBox)FindName("TextBoxContextFilePath");
            ButtonCreateCmActLicense = (System.Windows.Controls.Button)FindName("ButtonCreateCmActLicense");
            ButtonUpdateFirmware = (System.Windows.Controls.Button)FindName("ButtonUpdateFirmware");
            ButtonFlashLed = (System.Windows.Controls.Button)FindName("ButtonFlashLed");
            ButtonTornetecUrls = (System.Windows.Controls.Button)FindName("ButtonTornetecUrls");
            ButtonRescan = (System.Windows.Controls.Button)FindName("ButtonRescan");
        }
    }
}
