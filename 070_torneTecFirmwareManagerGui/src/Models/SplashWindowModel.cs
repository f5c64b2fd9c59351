using torneTec.FirmwareManager.Gui.Utils;
using torneTec.FirmwareManager.Gui.Views;
using torneTec.PlatformManagement.Foundation.Utils;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;

namespace torneTec.FirmwareManager.Gui.Models
{
    /// <summary>
    /// This data context encapsulates calls to the Workspace and platform management access instances and provides
    /// basic functionality to initialize the firmware manager's GUI.
    /// </summary>
    public sealed class SplashWindowModel : DisposableClass, INotifyPropertyChanged
    {
        #region Attribute

        /// <summary>
        /// BackgroundWorker instance to run separate thread.
        /// </summary>
        private BackgroundWorker _worker;

        /// <summary>
        /// Attribute for SplashWindow instance.
        /// </summary>
        private SplashWindow _view;

        /// <summary>
        /// Read/write attribute to store progress value for progressbar 
        /// </summary>
        private double _progressValue;

        /// <summary>
        /// Attribute for status text
        /// </summary>        
        private string _statusText = Gui.Properties.Resources.TextLoadingComponents;

        #endregion

        #region Public events

        /// <summary>
        /// Event indicating that the initialization has succeeded.
        /// </summary>
        public event EventHandler<EventArgs> InitializationSucceeded;

        /// <summary>
        /// Event indicating that the initialization has failed.
        /// </summary>
        public event EventHandler<EventArgs> InitializationFailed;

        /// <summary>
        /// Event indicating data binding in the GUI.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for a new model instance.
        /// </summary>
        /// <param name="view">SplashWindow instance.</param>
        public SplashWindowModel(SplashWindow view)
        {
            _view = view;
            _view.DataContext = this;
            // The worker is created in Loaded and started in ContentRendered. Loaded fires first,
            // so _worker exists when RunWorkerAsync is called.
            _view.Loaded += _view_Loaded;
            _view.ContentRendered += _view_ContentRendered;
        }
        #endregion

        #region Event handling

        /// <summary>
        /// Event handler for content rendered event of the splash window.
        /// </summary>
        /// <param name="sender">Source object of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void _view_ContentRendered(object sender, EventArgs e)
        {
            try
            {
                // Initialize runs on the UI thread after the first render, so the splash is
                // already visible while it runs.
                Workspace.Instance.Initialize();
                Progress(25);
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the caller, which shows the splash
                // modeless, is told through InitializationFailed; the worker is not started.
                MessageBox.Show(ex.Message, "Firmware Manager", MessageBoxButton.OK, MessageBoxImage.Warning);
                if (InitializationFailed != null)
                {
                    InitializationFailed(this, new EventArgs());
                }
                return;
            }

            // The worker receives the access object as its argument. A null argument, or one that
            // is not a PlatformManagementAccess, makes DoWork report failure.
            _worker.RunWorkerAsync(Workspace.Instance.PlatformManagementAccess);
        }

        /// <summary>
        /// Event handler for the loaded event of the splash screen.
        /// </summary>
        /// <param name="sender">Source object of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void _view_Loaded(object sender, RoutedEventArgs e)
        {
            // DragMove throws InvalidOperationException unless the left button is pressed, for
            // example on a right-click. That exception is swallowed so a click never ends the
            // splash.
            _view.MouseDown += (z, x) =>
            {
                try
                {
                    _view.DragMove();
                }
                catch (Exception)
                {
                }
            };

            _worker = new BackgroundWorker();
            // This must be true, otherwise ReportProgress throws InvalidOperationException.
            _worker.WorkerReportsProgress = true;
            _worker.DoWork += _worker_DoWork;
            _worker.ProgressChanged += _worker_ProgressChanged;
            _worker.RunWorkerCompleted += _worker_RunWorkerCompleted;
        }

        /// <summary>
        /// Event handler for the run worker completed event from the background worker.
        /// </summary>
        /// <param name="sender">The source object of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Result holds a boxed bool, and object.Equals compares its value. If DoWork threw,
            // reading e.Result would rethrow that exception, so e.Error is checked first.
            if (e.Error == null && object.Equals(e.Result, true))
            {
                if (InitializationSucceeded != null)
                {
                    InitializationSucceeded(this, new EventArgs());
                }
            }
            else
            {
                if (InitializationFailed != null)
                {
                    InitializationFailed(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Event handler for the progress changed event from the background worker.
        /// </summary>
        /// <param name="sender">The source object of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void _worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This runs on the thread that started the worker. The final report at 100 carries no
            // text, so the last status message stays visible.
            Progress(e.ProgressPercentage);
            if (e.UserState is string)
            {
                StatusText = (string)e.UserState;
            }
        }

        /// <summary>
        /// Event handler for the do work event from the background worker.
        /// </summary>
        /// <param name="sender">The source object of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            bool result = false;
            PlatformManagementAccess pmAccess = e.Argument as PlatformManagementAccess;
            if (pmAccess != null)
            {
                // The steps report 25, 50, 75 and 100, and each runs only if the previous call
                // succeeded. A failed Connect leaves the bar at 25 with a false result. The short
                // sleeps give the UI time to draw each step, and the 200 ms pause keeps the full
                // bar visible before completion.
                _worker.ReportProgress(25, "Loading components...");
                Thread.Sleep(25);
                if (pmAccess.Connect())
                {
                    _worker.ReportProgress(50, "Connecting components...");
                    Thread.Sleep(25);
                    if (pmAccess.ConnectToOtherComponents())
                    {
                        _worker.ReportProgress(75, "Configuring user interface...");
                        Thread.Sleep(25);
                        result = pmAccess.InsertGuiElements();
                        _worker.ReportProgress(100);
                        Thread.Sleep(200);
                    }
                }
            }
            e.Result = result;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the SplashWindow instance.
        /// </summary>
        public SplashWindow View
        {
            get { return _view; }
            set { _view = value; }
        }

        /// <summary>
        /// Gets the firmware/interface-manager's product version.
        /// </summary>
        public string ProductVersion
        {
            get
            {
                return string.Format("{0} {1}", Properties.Resources.TextVersion, VersionProvider.GetAssemblyVersion());
            }
        }

        /// <summary>
        /// Gets the resource string for the starting text [Public ReadOnly Property]
        /// </summary>
        public string TextStarting
        {
            get { return Properties.Resources.TextStarting; }
        }

        /// <summary>
        /// Text of Copyright
        /// </summary>
        public string TextCopyright
        {
            get { return Properties.Resources.CopyrightText; }
        }

        /// <summary>
        /// Status text with update support.
        /// </summary>
        public string StatusText
        {
            get
            {
                return _statusText;
            }
            set
            {
                _statusText = value;
                OnPropertyChanged("StatusText");
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Public method to set proress value
        /// </summary>
        /// <param name="steps">Step value to progress</param>
        public void Progress(int steps)
        {
            // Dispatcher.Invoke runs the update on the UI thread and blocks the caller until it
            // finishes, so Progress can be called from any thread.
            Application.Current.Dispatcher.Invoke(new Action<int>(ProgressInternal), steps);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Private method to update UI on progress change
        /// </summary>
        /// <param name="steps">Step value from background thread to progress</param>
        private void ProgressInternal(int steps)
        {
            ProgressValue = steps;
            // UpdateLayout forces an immediate layout pass so the new value is drawn without
            // waiting.
            _view.UpdateLayout();
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Interface: Helper method to invoke property change.
        /// </summary>
        /// <param name="propertyName">Property name that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Read/Write property for the progress bar 
        /// </summary>
        public double ProgressValue
        {
            get
            {
                return _progressValue;
            }
            set
            {
                _progressValue = value;
                OnPropertyChanged("ProgressValue");
            }
        }

        /// <summary>
        /// The Dispose method for model. perform user-defined task associated with freeing, releasing or resetting the model.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanged resources; False to releases onlys managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The worker exists only after Loaded, hence the null-conditional call. Nulling
                // the field makes a second dispose harmless.
                _worker?.Dispose();
                _worker = null;
            }
            // call the base to dispose any additional managed resources       
            base.Dispose(disposing);
        }
        #endregion
    }
}
