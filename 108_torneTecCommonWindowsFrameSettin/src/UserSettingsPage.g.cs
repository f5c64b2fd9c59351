// Generated part of UserSettingsPage (its XAML is not part of the sources): the base class and
// InitializeComponent. Without the markup the page has no child elements of its own.
namespace torneTec.Common.Windows.Frame.SettingsManager
{
    partial class UserSettingsPage : System.Windows.Controls.UserControl
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            _contentLoaded = true;
        }
    }
}
