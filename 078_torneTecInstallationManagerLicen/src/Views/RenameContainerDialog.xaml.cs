/*
 * Modal window for editing a container name in a text box. A button click closes it with a true
 * result, and the caller then reads ContainerName.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Interaction logic for RenameContainerDialog.xaml
    /// </summary>
    public partial class RenameContainerDialog : Window, INotifyPropertyChanged
    {

        public RenameContainerDialog()
        {
            InitializeComponent();
            // Makes the dialog its own binding source, so bindings in the markup resolve against
            // its properties.
            DataContext = this;
        }

        public string ContainerName 
        { 
            // There is no backing field, so the text box is the only store and a read returns the
            // current edit.
            get => TextBoxRenamContaiiner.Text;
            set => TextBoxRenamContaiiner.Text = value;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            ContainerName = TextBoxRenamContaiiner.Text;
            // Setting DialogResult closes a window shown with ShowDialog, which then returns true.
            DialogResult = true;
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName supplies the calling property's name, and nothing is raised when
            // there are no subscribers.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void WindowLoaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
