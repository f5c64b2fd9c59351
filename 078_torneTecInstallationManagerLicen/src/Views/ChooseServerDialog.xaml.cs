namespace torneTec.InstallationManager.Licensing.Views
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows;

    using torneTec.SessionManager.Licensing;

    /// <summary>
    /// An instance of this class implements a dialog that allows the user to choose a specified server name or server address.
    /// </summary>
    public partial class ChooseServerDialog : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Static cache shared by every dialog instance. Initialize fills it, possibly on a
        /// background thread.
        /// </summary>
        private static List<string>? availableServerNames;
        private static List<string>? availableServerAddresses;
        private static bool needsRefresh;

        /// <summary>
        /// Initializes a new instance of the <see cref="ChooseServerDialog" /> class.
        /// </summary>
        public ChooseServerDialog()
        {
            this.InitializeComponent();

            this.DataContext = this;
        }

        /// <summary>
        /// Invalidates the cached data after starting the dialog for the first time.
        /// </summary>
        internal static void Reset()
        {
            needsRefresh = true;
        }

        /// <summary>
        /// Initializes the cache if accessed for the first time. Repeats after NetworkChanged event.
        /// </summary>
        internal static void Initialize()
        {
            // Each list is reloaded when it has never been loaded or after Reset has marked the
            // cache stale.
            if (availableServerNames is null || needsRefresh)
            {
                availableServerNames = CmServer.ServerNames;
            }

            if (availableServerAddresses is null || needsRefresh)
            {
                availableServerAddresses = CmServer.ServerAddresses;
            }

            // Cleared only after both lists have been reassigned, so a Reset leads to one full
            // reload.
            needsRefresh = false;
        }

        /// <summary>
        /// Wrapper around <see cref="Initialize"/> method.
        /// </summary>
        internal static void InitializeAsync()
        {
            // Runs Initialize on a worker thread so the server query does not block the caller. No
            // completion handler is attached, so nothing signals when the lists are ready.
            var backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += PrepareChooseServerDialogDoWork;

            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// An undetermined radio state counts as "show names". AvailableServers assumes Initialize
        /// has completed, because it dereferences the cached lists without a null check.
        /// </summary>
        private bool DisplayAddresses => this.RadioShowAddress.IsChecked ?? false;

        /// <summary>
        /// Gets the available servers. Depending on the selection state of the radio buttons this can be a list of
        /// server names or a list of server addresses.
        /// </summary>
        public List<string> AvailableServers => this.DisplayAddresses ? availableServerAddresses! : availableServerNames!;

        /// <summary>
        /// Gets or sets the current server.
        /// </summary>
        public string? CurrentServer { get; set; }

        /// <summary>
        /// Gets the IP address of the server that is currently selected in the combo box.
        /// </summary>
        public string? CurrentServerIpAddress => this.DisplayAddresses ? this.CurrentServer : CmServer.TryGetCustomServerAddress(this.CurrentServer);

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        private void RadioButtonChecked(object sender, RoutedEventArgs e)
        {
            // Checked fires for both radio buttons. Raising the notification makes the combo box
            // rebind to the other list.
            this.OnPropertyChanged(nameof(this.AvailableServers));

            // The previous selection belongs to the other list, so the first entry is selected. An
            // empty list leaves the selection unset, since index 0 would not exist.
            if (this.ComboBoxAvailableServers.Items.Count > 0)
            {
                this.ComboBoxAvailableServers.SelectedIndex = 0;
            }
        }

        private void ButtonClick(object sender, RoutedEventArgs e)
        {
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
            // Preselects the first server on opening. An empty list leaves CurrentServer null.
            if (this.ComboBoxAvailableServers.Items.Count > 0)
            {
                this.ComboBoxAvailableServers.SelectedIndex = 0;
            }
        }

        private static void PrepareChooseServerDialogDoWork(object? sender, DoWorkEventArgs e)
        {
            Initialize();
        }
    }
}
