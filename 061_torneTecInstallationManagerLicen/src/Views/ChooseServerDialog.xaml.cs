/*
 * Code-behind for a dialog that lets the user pick a server from either a list of names or a list
 * of addresses, switched by a radio button. Both lists live in static fields shared by every
 * instance and are loaded through CmServer. Reset marks them stale, Initialize reloads whichever
 * is missing or stale, and InitializeAsync runs that load on a background thread so it can finish
 * before the dialog is shown.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using torneTec.SessionManager.Licensing;

using MSERVER = torneTec.SessionManager.Licensing.CmServer;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Interaction logic for ChooseServerDialog.xaml
    /// </summary>
    public partial class ChooseServerDialog : Window, INotifyPropertyChanged
    {
        private static string[] availableServerNames;
        private static string[] availableServerAddresses;

        /// <summary>
        /// Set by Reset so that the next Initialize reloads both lists even though they are already
        /// filled.
        /// </summary>
        private static bool needsRefresh;
        
        public ChooseServerDialog()
        {
            InitializeComponent();

            DataContext = this;
        }

        internal static void Reset()
        {
            needsRefresh = true;
        }

        internal static void Initialize()
        {
            // Each list is fetched only when it has never been loaded or a reset is pending.
            if (availableServerNames == null || needsRefresh == true)
            {
                availableServerNames = MSERVER.GetServerNames();
            }

            if (availableServerAddresses == null || needsRefresh == true)
            {
                availableServerAddresses = MSERVER.GetServerAddresses();
            }

            // Cleared only after both fetches, so an exception from either one leaves the flag set
            // and the next call tries again.
            needsRefresh = false;
        }
        /// <summary>
        /// Fire-and-forget: no completion handler is attached, and the work runs the same
        /// Initialize on a worker thread.
        /// </summary>
        internal static void InitializeAsync()
        {
            BackgroundWorker bgw = new BackgroundWorker();
            bgw.DoWork += new DoWorkEventHandler(PrepareChooseServerDialogDoWork);
            bgw.RunWorkerAsync();
        }

        /// <summary>
        /// A null IsChecked (indeterminate state) is treated as "show names".
        /// </summary>
        private bool DisplayAddresses => this.RadioShowAddress.IsChecked.HasValue ? this.RadioShowAddress.IsChecked.Value : false;

        /// <summary>
        /// Returns the static array itself, so the combo box shows whichever list was cached when
        /// the binding last read this property.
        /// </summary>
        public string[] AvailableServers
        {
            get
            {
                if (DisplayAddresses)
                {
                    return availableServerAddresses;
                }

                return availableServerNames;
            }
        }

        public string CurrentServer { get; set; }

        void RadioButtonChecked(object sender, RoutedEventArgs e)
        {
            // Raising the change makes the binding read AvailableServers again and pick up the
            // other list; the first entry is then selected so the previous index does not carry
            // over.
            OnPropertyChanged(nameof(AvailableServers));

            if (this.ComboBoxAvailableServers.Items.Count > 0)
            {
                ComboBoxAvailableServers.SelectedIndex = 0;
            }
        }

        void ButtonClick(object sender, RoutedEventArgs e)
        {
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
        /// <summary>
        /// Preselects the first server when the list is not empty, so CurrentServer starts with a
        /// value.
        /// </summary>
        void WindowLoaded(object sender, RoutedEventArgs e)
        {
            if (this.ComboBoxAvailableServers.Items.Count > 0)
            {
                ComboBoxAvailableServers.SelectedIndex = 0;
            }
        }

        private static void PrepareChooseServerDialogDoWork(object sender, DoWorkEventArgs e)
        {
            Initialize();
        }
    }
}
