using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace torneTec.Common.Windows.Frame.Views
{
    /// <summary> This class provides the frame disclaimer window. </summary>
    internal partial class DisclaimerWindow
    {
        #region Private Members

        /// <summary> Help provider. </summary>
        private readonly IHelpProvider helpProvider;

        /// <summary> The scroll viewer of the document. </summary>
        private ScrollViewer documentScrollViewer;

        #endregion

        #region Construcion

        /// <summary> Constructor. </summary>
        internal DisclaimerWindow(string applicationName, IHelpProvider helpProvider, IShutdown shutdown, bool showDisclaimerAtStart = true, bool showAsInformation = false)
        {
            // The help provider may be null; OpenHelp then does nothing.
            this.helpProvider = helpProvider;

            this.InitializeComponent();
            this.Title = string.Format(Resource.DisclaimerWindowTitle, applicationName);
            this.ShowAtStartCheckBox.IsChecked = showDisclaimerAtStart;
            // In acceptance mode the checkbox stays disabled until the text has been read; in
            // information mode it is usable at once.
            this.ShowAtStartCheckBox.IsEnabled = showAsInformation;
            if (showAsInformation)
            {
                // Hidden rather than collapsed, so the remaining button keeps its place in the
                // row.
                this.AcceptButton.Visibility = Visibility.Hidden;
                this.DeclineButton.Content = Resource.OkButtonCaption;
            }
            else
            {
                // The scroll viewer is looked up only when acceptance is required; in information
                // mode it stays null.
                // The lookup happens on load, once the templates have been applied.
                this.Loaded += (sender, args) =>
                {
                    this.documentScrollViewer = this.DisclaimerDocumentViewer.GetVisualDescendants(true).OfType<ScrollViewer>().FirstOrDefault();
                    if (this.documentScrollViewer != null)
                    {
                        // Every scroll rechecks whether the end of the text has been reached, so
                        // Accept unlocks only once the user scrolls to the bottom.
                        this.documentScrollViewer.ScrollChanged += (s, a) => this.EnableAcceptWhenTextIsRead();
                    }

                    // Checked on load so that text short enough to need no scrolling enables
                    // Accept at once.
                    this.EnableAcceptWhenTextIsRead();
                };
            }

            // Any failure to read the disclaimer cancels startup with the same reason; a null
            // shutdown only logs.
            try
            {
                var documentStream = Application.GetResourceStream(new Uri("pack://application:,,,/Resources/Disclaimer.rtf", UriKind.Absolute));
                if (documentStream == null)
                {
                    Log.Error("Cannot load disclaimer document.");
                    shutdown?.CancelStartup(ShutdownReason.NoDisclaimerDocument);
                }
                else
                {
                    using (var stream = documentStream.Stream)
                    {
                        if (stream != null)
                        {
                            // An empty range at the end of the document, so the RTF is appended to
                            // whatever the document already holds.
                            var textRange = new TextRange(this.DisclaimerDocument.ContentEnd, this.DisclaimerDocument.ContentEnd);
                            textRange.Load(stream, DataFormats.Rtf);
                        }
                        else
                        {
                            Log.Error("Cannot load disclaimer document.");
                            shutdown?.CancelStartup(ShutdownReason.NoDisclaimerDocument);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Exception("Cannot load disclaimer document.", e);
                shutdown?.CancelStartup(ShutdownReason.NoDisclaimerDocument);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Determines whether the start dialog should be shown at the next application start.
        /// </summary>
        internal bool ShowDisclaimerAtStart => this.ShowAtStartCheckBox.IsChecked != false;

        #endregion

        #region Overrides

        /// <summary>
        /// Opens the help for this dialog.
        /// </summary>
        protected override void OpenHelp()
        {
            this.helpProvider?.OpenHelp("Application.Help.DisclaimerDialog");
        }

        /// <summary>
        ///     Adapts the extended window style and refreshes the window frame.
        /// </summary>
        /// <param name="hwnd">Window handle.</param>
        protected override void AdaptWindowStyle(IntPtr hwnd)
        {
            base.AdaptWindowStyle(hwnd);

            // The extended style is read as an int and masked with a 32-bit constant, clearing
            // only the bit the mask leaves out.
            int exStyle = torneTec.Common.Interop.Win32Native.User32.GetWindowLong(hwnd, torneTec.Common.Interop.Win32Native.User32.WindowLong.GWL_EXSTYLE);
            // Filter out the layered extended style (WS_EX_LAYERED) in the ex style.
            torneTec.Common.Interop.Win32Native.User32.SetWindowLongPtr(hwnd, torneTec.Common.Interop.Win32Native.User32.WindowLong.GWL_EXSTYLE, new IntPtr(exStyle & 0xFFF7FFFFL));
            // SWP_FRAMECHANGED makes the changed style take effect; the other flags keep size,
            // position and z-order.
            torneTec.Common.Interop.Win32Native.User32.SetWindowPos(hwnd, IntPtr.Zero, 0, 0, 0, 0, torneTec.Common.Interop.Win32Native.User32.SWP_NOSIZE | torneTec.Common.Interop.Win32Native.User32.SWP_NOMOVE | torneTec.Common.Interop.Win32Native.User32.SWP_NOZORDER | torneTec.Common.Interop.Win32Native.User32.SWP_FRAMECHANGED);
        }

        /// <summary>
        /// A window closed without a button counts as declined (true), like the Decline button.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (this.DialogResult == null)
            {
                this.DialogResult = true;
            }

            base.OnClosing(e);
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Called when the default button is clicked. Sets the dialog result to true.
        /// </summary>
        private void OnDefaultButtonClick(object sender, RoutedEventArgs e)
        {
            // The Decline (or OK) button reports true and the Accept button reports false; callers
            // must read DialogResult with this inverted meaning.
            this.DialogResult = true;
        }

        /// <summary>
        /// Called when the accept button is clicked. Sets the dialog result to false.
        /// </summary>
        private void OnAcceptButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Enables the accept button when all text was read.
        /// </summary>
        private void EnableAcceptWhenTextIsRead()
        {
            var scrollViewer = this.documentScrollViewer;
            // A missing scroll viewer counts as fully read, so the dialog can never become
            // impossible to accept.
            if (scrollViewer == null || scrollViewer.ContentVerticalOffset >= scrollViewer.ScrollableHeight)
            {
                this.AcceptButton.IsEnabled = true;
                this.ShowAtStartCheckBox.IsEnabled = true;
            }
        }
        #endregion
    }
}
