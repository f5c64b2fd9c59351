/*
 * A modal dialog whose DataContext is an InstallationsConfiguration object passed in by code in
 * the same assembly, so the XAML bindings act on that object itself. OK and Cancel set
 * DialogResult to true or false, which closes the dialog. The caller can then decide from the
 * result whether to keep the edited object.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.ComponentModel;
using torneTec.SessionManager.Configuration;

namespace torneTec.InstallationManager.Core.Views
{
    /// <summary>
    /// Interaction logic for CreateInstallationsConfigurationDialog.xaml.
    /// </summary>
    public partial class CreateInstallationsConfigurationDialog : Window, INotifyPropertyChanged
    {
        internal CreateInstallationsConfigurationDialog(InstallationsConfiguration installationsConfiguration)
        {
            InitializeComponent();
            // Bindings resolve against the configuration object, not against this window or its
            // PropertyChanged event.
            DataContext = installationsConfiguration;
        }

        // Do not use #nullable enable annotations here as PropertyChanged field will generate IDE1006 warning
        // See https://stackoverflow.com/questions/51422777/naming-convention-for-event-in-c-sharp
#pragma warning disable IDE1006 // Naming Styles
        public event PropertyChangedEventHandler PropertyChanged;
#pragma warning restore IDE1006 // Naming Styles

        private void ButtonOkClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void ButtonCancelClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName fills in the calling member's name when no name is passed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void WindowLoaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
