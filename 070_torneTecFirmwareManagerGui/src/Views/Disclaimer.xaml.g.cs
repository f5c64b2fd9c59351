// Generated for Disclaimer.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.FirmwareManager.Gui.Views
{
    partial class Disclaimer : System.Windows.Window
    {
        internal System.Windows.Controls.RichTextBox documentBox;
        internal System.Windows.Controls.CheckBox checkBox;
        internal System.Windows.Controls.Button buttonCancel;
        internal System.Windows.Controls.Button buttonOK;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.FirmwareManager.Gui;component/views/disclaimer.xaml", System.UriKind.Relative));
            documentBox = (System.Windows.Controls.RichTextBox)FindName("documentBox");
            checkBox = (System.Windows.Controls.CheckBox)FindName("checkBox");
            buttonCancel = (System.Windows.Controls.Button)FindName("buttonCancel");
            buttonOK = (System.Windows.Controls.Button)FindName("buttonOK");
        }
    }
}
