/*
 * A modal window for entering or editing a hardware system address, which binds to itself and
 * checks the address in two stages. KnownUrls.ValidateUrl first checks the text synchronously and
 * may rewrite it. If that passes, the window is disabled and a background operation builds a
 * SystemInfo for the address. The completion callback sets the info or error message, may ask
 * whether to keep an unreachable address, and enables the window again. ButtonOkClick runs the
 * check with that prompt, Validate runs it without, and Cancel sets DialogResult to false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.SessionManager.Licensing.torneTecHardware;
using torneTec.InstallationManager.Licensing.Misc;

namespace torneTec.InstallationManager.Licensing.Views
{
    using System.ComponentModel;
    using System.Windows.Input;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Interaction logic for EditUrlDialog.xaml
    /// </summary>
    public partial class EditUrlDialog : Window, INotifyPropertyChanged
    {
        private string errorMessage;
        private string infoMessage;
        /// <summary>
        /// Label text for the URL box; it is set only in the constructor and raises no change
        /// notification, so it must be final before DataContext is assigned.
        /// </summary>
        private string textBoxLabel;

        internal EditUrlDialog(string title, string url)
        {
            this.InitializeComponent();

            this.Title = title;
            // With no starting address the label offers both forms; an existing address switches
            // it to "URL".
            this.textBoxLabel = "URL or IP-Address";

            if (!string.IsNullOrEmpty(url))
            {
                this.TextBoxUrl.Text = url;
                this.textBoxLabel = "URL";
            }

            // Binding to the window itself makes ErrorMessage, InfoMessage and TextBoxLabel
            // available to the XAML.
            this.DataContext = this;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string ErrorMessage
        {
            get => errorMessage;
            private set
            {
                errorMessage = value;
                this.OnPropertyChanged();
            }
        }

        public string InfoMessage
        {
            get => infoMessage;
            private set
            {
                infoMessage = value;
                this.OnPropertyChanged();
            }
        }


        /// <summary>
        /// Reads the live box text, so after a check it holds the form written back by
        /// KnownUrls.ValidateUrl or by the SystemInfo callback.
        /// </summary>
        public string Url
        {
            get { return this.TextBoxUrl.Text; }
        }

        public string TextBoxLabel
        {
            get { return this.textBoxLabel; }
        }

        /// <summary>
        /// Setting DialogResult to true closes a window shown with ShowDialog; it is set only when
        /// ValidateUrl returns true.
        /// </summary>
        private void ButtonOkClick(object sender, RoutedEventArgs e)
        {
            if (ValidateUrl(true))
            {
                this.DialogResult = true;
            }
            else
            {
                // No DialogResult is set here, so the dialog stays open with ErrorMessage visible.
                e.Handled = true;
            }
        }

        private void ButtonCancelClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// retval starts true and becomes false at once only when KnownUrls.ValidateUrl rejects the
        /// text; the completion callback assigns it again after the background check.
        /// </summary>
        private bool ValidateUrl(bool askUserToSaveInvalidUrl)
        {
            string theUrl;
            bool retval = true;

            // Both messages are cleared first, so text from an earlier check never stays next to a
            // new result.
            this.ErrorMessage = string.Empty;
            this.InfoMessage = string.Empty;

            string url = this.TextBoxUrl.Text;
            string errMsg;
            // ValidateUrl takes the text by ref and may return a rewritten form, which is written
            // back to the box below.
            if (!KnownUrls.ValidateUrl(ref url, out errMsg))
            {
                this.ErrorMessage = errMsg;
                retval = false;
            }
            else
            {
                this.TextBoxUrl.Text = url;

                // The whole window stays disabled until the completion callback enables it again,
                // which blocks further edits or clicks during the check.
                this.IsEnabled = false;
                // The address is captured in a local so the background work uses the value from
                // this moment, not the live control text.
                theUrl = this.TextBoxUrl.Text;

                BackgroundOperationLauncher.Instance.StartOperation($"Trying to get a response for URL '{theUrl}'...",
                    true, true,
                    (_, args) =>
                    {
                        // Retrieve the SystemInfo for the URL maintained by this EditUrlDialog, do not throw an exception if nothing is found
                        var info = new SystemInfo(theUrl, true);
                        args.Result = info;
                    },
                    null,
                    (_, args) =>
                    {
                        // Callback for the endpoints's SystemInfo retrieval (see above):
                        var destSysInfo = (SystemInfo)args.Result;

                        // Validate the SystemInfo object
                        if (!destSysInfo.Available)
                        {
                            // On an unavailable address the error is set first. With the prompt
                            // enabled, answering Yes keeps the address anyway. Answering No
                            // removes it from TornetecSystems.
                            retval = false;
                            this.ErrorMessage =
                                "No suitable torneTec hardware system available for this address.";
                            if (askUserToSaveInvalidUrl)
                            {
                                if (MessageBoxResult.Yes ==
                                    UserInteraction.ShowMessageBox("No suitable torneTec system found for URL " +
                                                                   TextBoxUrl.Text + ". Save anyway?",
                                        "No suitable torneTec System found", MessageBoxButton.YesNo,
                                        MessageBoxImage.Warning))
                                {
                                    retval = true;
                                }
                                else
                                {
                                    TornetecSystems.Instance.RemoveUrl(theUrl);
                                }
                            }
                        }
                        else
                        {
                            retval = true;
                            // The box is replaced with the address SystemInfo reports, so Url
                            // returns that form afterwards.
                            this.TextBoxUrl.Text = destSysInfo.URL.OriginalString;
                            this.InfoMessage =
                                $"Address is valid. torneTec Hardware Type='{destSysInfo.HardwareType}', Serial='{destSysInfo.HardwareSerial}'";
                        }

                        // Runs on both the available and unavailable paths, so the window is
                        // enabled again whatever the outcome.
                        this.IsEnabled = true;
                    });
            }

            return retval;
        }

        /// <summary>
        /// Selecting all text on focus or mouse capture means typing replaces the whole address
        /// instead of inserting into it.
        /// </summary>
        private void TextBoxGotFocus(object sender, RoutedEventArgs e)
        {
            TextBox focusedTextBox = sender as TextBox;
            focusedTextBox?.SelectAll();
        }

        private void TextBoxGotMouseCapture(object sender, System.Windows.Input.MouseEventArgs e)
        {
            TextBox focusedTextBox = sender as TextBox;
            focusedTextBox?.SelectAll();
        }

        /// <summary>
        /// Runs the check with the prompt disabled, so this path never asks the user and never
        /// calls RemoveUrl.
        /// </summary>
        private void Validate(object sender, RoutedEventArgs e)
        {
            this.ValidateUrl(false);
        }


        private void TextBoxUrl_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The Validate button is enabled only while the box holds text.
            this.ButtonValidate.IsEnabled = !string.IsNullOrEmpty(this.TextBoxUrl.Text);
        }

        /// <summary>Calls the <see cref="PropertyChanged"/> event.</summary>
        /// <param name="propertyName">Name of the property that has to fire the event.</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
