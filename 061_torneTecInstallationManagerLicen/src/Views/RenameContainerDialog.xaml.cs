/*
 * Window that edits a container name. ContainerName reads and writes the text box directly, and
 * the button closes the window with a true DialogResult so the caller can read the name
 * afterwards.
 */
using System.Windows;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Interaction logic for RenameContainerDialog.xaml
    /// </summary>
    public partial class RenameContainerDialog : Window, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public RenameContainerDialog()
        {
            InitializeComponent();
            // Binding the window to itself makes XAML bindings resolve against its own properties.
            DataContext = this;
        }

        /// <summary>
        /// No PropertyChanged is raised for this property, because its value lives only in the text
        /// box.
        /// </summary>
        public string ContainerName
        {
            get { return TextBoxRenamContaiiner.Text; }
            set { TextBoxRenamContaiiner.Text = value; }
        }

        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            ContainerName = TextBoxRenamContaiiner.Text;
            // Setting DialogResult closes the window and makes ShowDialog return true. It throws
            // if the window was opened with Show instead.
            DialogResult = true;
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void WindowLoaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
