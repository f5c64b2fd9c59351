using torneTec.FirmwareManager.Gui.Views;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Documents;

namespace torneTec.FirmwareManager.Gui.Models
{
    /// <summary>
    /// Model that is used by the firmware manager GUI to display the disclaimer.
    /// </summary>
    public sealed class DisclaimerModel : INotifyPropertyChanged
    {
        #region Public events

        /// <summary>
        /// Event stating changed properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Private members
        /// <summary>
        /// Reference to the Disclaimer window.
        /// </summary>
        private Disclaimer _view;

        /// <summary>
        /// Flag indicating whether the dialog was scrolled to the end.
        /// </summary>
        private bool _isScrolledToEnd = false;

        /// <summary>
        /// Flag indicating whether scrolling to the end is a precondition for closing the dialog.
        /// </summary>
        private bool _forceScrolling = true;

        /// <summary>
        /// Text of the 'Accept' button.
        /// </summary>
        private string _acceptText = Properties.Resources.TextAccept;

        /// <summary>
        /// Text of the 'Decline' button.
        /// </summary>
        private string _declineText = Properties.Resources.TextDecline;

        /// <summary>
        /// Text of the checkbox for 'Show always'.
        /// </summary>
        private string _showDisclaimerText = Properties.Resources.TextShowAlways;

        /// <summary>
        /// Flag indicating whether the 'Decline' button is visible.
        /// </summary>
        private bool _isDeclineVisible = true;

        /// <summary>
        /// Flag indicating whether the disclaimer should be shown.
        /// </summary>
        private bool _showDisclaimer = true;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for a new model instance.
        /// </summary>
        /// <param name="view">Disclaimer instance to be bound with the view model.</param>
        public DisclaimerModel(Disclaimer view)
        {
            // The data context is not set here. It is set in the Loaded handler, after the
            // document has been assigned.
            _view = view;
            CommandBinding binding = new CommandBinding(AppCommands.OK, OKExecuted, OKCanExecute);
            _view.CommandBindings.Add(binding);
            binding = new CommandBinding(AppCommands.Cancel, CancelExecuted, CancelCanExecute);
            _view.CommandBindings.Add(binding);
            binding = new CommandBinding(AppCommands.EmergencyExit, EmergencyExitExecuted, EmergencyExitCanExecute);
            _view.CommandBindings.Add(binding);
            _view.Loaded += _view_Loaded;
        }

        /// <summary>
        /// Loads the disclaimer document into the view and binds the view to this model.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void _view_Loaded(object sender, RoutedEventArgs e)
        {
            // The relative URI has the form "assembly;component/path", so the document is loaded
            // from the FwManagerGui assembly resources. If the root element is not a FlowDocument,
            // the 'as' cast gives null and the box shows no document.
            FlowDocument doc = Application.LoadComponent(new Uri("FwManagerGui;component/Resources/DisclaimerDocument.xaml", UriKind.Relative)) as FlowDocument;
            _view.documentBox.Document = doc;

            // Bindings to this model become active only from this point, once the window has
            // loaded.
            _view.DataContext = this;
        }

        #endregion

        #region Command definitions

        /// <summary>
        /// Event handler for potential executions of command OK.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        public void OKCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // This is equivalent to !ForceScrolling || IsScrolledToEnd. With ForceScrolling true,
            // the default, OK stays disabled until IsScrolledToEnd is set. ForceUpdate makes WPF
            // re-query this check after either flag changes, without waiting for the next input
            // event.
            e.CanExecute = (ForceScrolling && IsScrolledToEnd) || (!ForceScrolling);
            e.Handled = true;
        }

        /// <summary>
        /// Event handler for the OK execution.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        public void OKExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            _view.DialogResult = true;
            _view.Close();
        }

        /// <summary>
        /// Event handler for potential executions of command Cancel.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        public void CancelCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// Event handler for the Cancel execution.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        public void CancelExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Cancel, the decline path, makes ShowDialog return false.
            _view.DialogResult = false;
            _view.Close();
        }

        /// <summary>
        /// Event handler for testing the EmergencyExit command.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        private void EmergencyExitCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            e.Handled = true;
        }

        /// <summary>
        /// Event handler for executing the EmergencyExit command.
        /// </summary>
        /// <param name="sender">Source of the command.</param>
        /// <param name="e">Event arguments that are needed for further processing.</param>
        private void EmergencyExitExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // EmergencyExit clears ShowDisclaimer and closes with true. OKCanExecute is never
            // consulted, so the scroll precondition does not apply. A caller that persists
            // ShowDisclaimer afterwards stores "don't show".
            ShowDisclaimer = false;
            _view.DialogResult = true;
            _view.Close();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets a flag indicating whether the dialog has to be scrolled completely in order to accept it.
        /// </summary>
        public bool ForceScrolling
        {
            get
            {
                return _forceScrolling;
            }
            set
            {
                _forceScrolling = value;
                OnPropertyChanged("ForceScrolling");
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating whether the dialog was scrolled completely.
        /// </summary>
        public bool IsScrolledToEnd
        {
            get
            {
                return _isScrolledToEnd;
            }
            set
            {
                _isScrolledToEnd = value;
                OnPropertyChanged("IsScrolledToEnd");
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating whether the decline button should be visible.
        /// </summary>
        public bool IsDeclineVisible
        {
            get
            {
                return _isDeclineVisible;
            }
            set
            {
                _isDeclineVisible = value;
                OnPropertyChanged("IsDeclineVisible");
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating whether the disclaimer should be shown or not.
        /// </summary>
        public bool ShowDisclaimer
        {
            get
            {
                return _showDisclaimer;
            }
            set
            {
                // Callers read this value after ShowDialog returns, so it doubles as the dialog's
                // output. EmergencyExit forces it to false.
                _showDisclaimer = value;
                OnPropertyChanged("ShowDisclaimer");
            }
        }

        /// <summary>
        /// Gets or sets the text for the accept button.
        /// </summary>
        public string AcceptText
        {
            get
            {
                return _acceptText;
            }
            set
            {
                _acceptText = value;
                OnPropertyChanged("AcceptText");
            }
        }

        /// <summary>
        /// Gets or sets the text for the decline button.
        /// </summary>
        public string DeclineText
        {
            get
            {
                return _declineText;
            }
            set
            {
                _declineText = value;
                OnPropertyChanged("DeclineText");
            }
        }

        /// <summary>
        /// Gets or sets the text for the checkbox 'Show always'.
        /// </summary>
        public string ShowDisclaimerText
        {
            get
            {
                return _showDisclaimerText;
            }
            set
            {
                _showDisclaimerText = value;
                OnPropertyChanged("ShowDisclaimerText");
            }
        }

        /// <summary>
        /// Gets the title of the disclaimer.
        /// </summary>
        public string TitleDisclaimer
        {
            get
            {
                return Properties.Resources.TitleDisclaimer;
            }
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Method to invalidate the requery manager that shows if any command can be executed.
        /// </summary>
        public void ForceUpdate()
        {
            // This makes WPF re-evaluate every CanExecute handler, including OKCanExecute, on the
            // next dispatcher pass.
            CommandManager.InvalidateRequerySuggested();
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Helper method for raising property changed events.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
