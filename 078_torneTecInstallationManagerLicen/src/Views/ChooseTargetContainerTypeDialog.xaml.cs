namespace torneTec.InstallationManager.Licensing.Views
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows;

    using torneTec.InstallationManager.Licensing.ViewModels;
    using torneTec.InstallationManager.Types.Hardware;

    /// <summary>
    /// An instance of this class implements a dialog that allows the user to choose the type of the container of a MAPort
    /// equipped device.
    /// </summary>
    public partial class ChooseTargetContainerTypeDialog : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Stays null until the setter runs, so callers must assign SupportedContainerTypes before
        /// showing the dialog.
        /// </summary>
        private List<TargetContainerViewModel>? supportedContainerTypes;

        /// <summary>
        /// Initializes a new instance of the <see cref="ChooseTargetContainerTypeDialog"/> class.
        /// </summary>
        public ChooseTargetContainerTypeDialog()
        {
            this.InitializeComponent();

            // Set before DataContext because ApplyToAllItems raises no change notification.
            this.ApplyToAllItems = true;

            this.DataContext = this;
        }

        /// <summary>
        /// Gets or sets the list of supported container types.
        /// </summary>
        public List<TargetContainerViewModel> SupportedContainerTypes
        {
            get
            {
                return this.supportedContainerTypes!;
            }

            set
            {
                this.supportedContainerTypes = value;
                // Notifies the combo box so a list assigned after DataContext still shows up.
                this.OnPropertyChanged(nameof(this.SupportedContainerTypes));

                // Preselects the first type. An empty list leaves CurrentContainerType unchanged.
                // CurrentContainerType raises no notification of its own, so the combo box only
                // sees it when it reads the binding.
                if (this.supportedContainerTypes.Count > 0)
                {
                    this.CurrentContainerType = this.SupportedContainerTypes[0];
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user wants the selected type to be applied to all items.
        /// </summary>
        public bool ApplyToAllItems { get; set; }

        /// <summary>
        /// Gets or sets the current container type.
        /// </summary>
        public TargetContainerViewModel? CurrentContainerType { get; set; }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            // Closes the window and makes ShowDialog return true. Cancel yields false.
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
