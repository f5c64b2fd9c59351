namespace torneTec.InstallationManager.Licensing.Views
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows;

    /// <summary>
    /// An instance of this class implements a dialog that allows the user to choose the type of the container(s) that shall be
    /// created via the 'Create CmAct-License' function.
    /// </summary>
    public partial class ChooseContainerTypeDialog : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChooseContainerTypeDialog"/> class.
        /// </summary>
        public ChooseContainerTypeDialog()
        {
            this.InitializeComponent();

            // Set before DataContext is assigned because this property raises no change
            // notification, so the binding only picks up the default on first read. False means
            // the unbound 'CmActLicense' radio button is the choice.
            this.CreateDefaultCmContainerType = true;

            this.DataContext = this;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the 'Default CmContainer' shall be used as container type.
        /// </summary>
        public bool CreateDefaultCmContainerType { get; set; }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window and makes ShowDialog return true. Cancel
            // relies on IsCancel and yields false.
            this.DialogResult = true;
        }

        /// <summary>
        /// Invokes the <see cref="PropertyChanged" /> event.
        /// </summary>
        /// <param name="propertyName">Name of the property. Typically, this is the name of the calling method.</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void WindowLoaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
