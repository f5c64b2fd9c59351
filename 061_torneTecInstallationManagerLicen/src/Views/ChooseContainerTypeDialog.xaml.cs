/*
 * Code-behind for a dialog that binds to itself, offers one option that starts as true
 * (CreateDefaultCmContainerType), and closes with a positive result when its button is clicked.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Interaction logic for ChooseContainerTypeDialog.xaml
    /// </summary>
    public partial class ChooseContainerTypeDialog : Window, INotifyPropertyChanged
    {
        public ChooseContainerTypeDialog()
        {
            InitializeComponent();

            // Set before DataContext is assigned, so the first binding pass already reads true;
            // the property raises no change notification, so later code-side changes would not
            // reach the view.
            this.CreateDefaultCmContainerType = true;

            DataContext = this;
        }

        public bool CreateDefaultCmContainerType { get; set; }

        void ButtonClick(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a window opened with ShowDialog closes it and makes
            // ShowDialog return true.
            DialogResult = true;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Event that fires, if a properitess has changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        void WindowLoaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
