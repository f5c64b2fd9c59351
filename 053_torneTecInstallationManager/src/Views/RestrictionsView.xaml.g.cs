// Generated for RestrictionsView.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.InstallationManager.Views
{
    partial class RestrictionsView : System.Windows.Window
    {
        internal System.Windows.Controls.ListBox ListBoxRestrictions;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/InstallationManager;component/views/restrictionsview.xaml", System.UriKind.Relative));
            ListBoxRestrictions = (System.Windows.Controls.ListBox)FindName("ListBoxRestrictions");
        }
    }
}
