// Generated for AppExtensionsView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Core.Views
{
    partial class AppExtensionsView : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.RichTextBox RichTextBoxAppExtension;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager.Core;component/views/appextensionsview.xaml", System.UriKind.Relative));
            RichTextBoxAppExtension = (System.Windows.Controls.RichTextBox)FindName("RichTextBoxAppExtension");
        }
    }
}
