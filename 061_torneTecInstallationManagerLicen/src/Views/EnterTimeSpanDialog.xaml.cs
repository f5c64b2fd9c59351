/*
 * A modal window that asks for a time interval as days, hours and minutes and binds to itself. The
 * constructor normalizes the starting values through TimeSpan. Each text edit runs Validate, which
 * parses the three boxes in turn and publishes InputIsValid and ErrorMessage. ButtonClick pushes
 * the box text into Days, Hours and Minutes and refuses an interval that is not positive before
 * setting DialogResult. The result is exposed as OverallTimeSpan or OverallSeconds.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace torneTec.InstallationManager.Licensing.Views
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Interaction logic for EnterTimeSpanDialog.xaml
    /// </summary>
    public partial class EnterTimeSpanDialog : Window, INotifyPropertyChanged
    {
        private bool inputIsValid = true;

        public EnterTimeSpanDialog(int days, int hours, int minutes)
        {
            this.InitializeComponent();
            // TimeSpan carries overflow between units: days 0, hours 25, minutes 90 give 26 h 30
            // min, so the boxes start at Days 1, Hours 2, Minutes 30.
            TimeSpan ts = new TimeSpan(days, hours, minutes, 0);

            this.Days = ts.Days;
            this.Hours = ts.Hours;
            this.Minutes = ts.Minutes;

            this.DataContext = this;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public int Days { get; set; }
        public int Hours { get; set; }
        public int Minutes { get; set; }

        public UInt32 OverallSeconds
        {
            get
            {
                TimeSpan ts = new TimeSpan(this.Days, this.Hours, this.Minutes, 0);
                // Total seconds of the interval, with fractions dropped by the cast; for example 1
                // day, 2 hours, 30 minutes gives 86400 + 7200 + 1800 = 95400.
                return (UInt32)ts.TotalSeconds;
            }
        }

        public TimeSpan OverallTimeSpan
        {
            get
            {
                return new TimeSpan(this.Days, this.Hours, this.Minutes, 0);
            }
        }

        /// <summary>
        /// The setter raises no notification, so each place that changes it calls OnPropertyChanged
        /// itself.
        /// </summary>
        public string ErrorMessage { get; private set; }


        public bool InputIsValid => this.inputIsValid;

        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            this.ErrorMessage = string.Empty;

            // Forces the current box text into the bound properties now, so the check below reads
            // exactly what is on screen.
            this.TextBoxDays.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
            this.TextBoxHours.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
            this.TextBoxMinutes.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();

            // Validate time interval:
            if (this.OverallTimeSpan <= TimeSpan.Zero)
            {
                // Show error message and abort
                this.ErrorMessage = InstallationManager.Licensing.Properties.Resources.EnterTimeSpanDialog_ButtonClick_EnterValuesForNonEmptyTimeInterval;
                // Raised by hand because ErrorMessage has a plain auto-property setter.
                this.OnPropertyChanged(nameof(this.ErrorMessage));
                // No DialogResult is set, so the dialog stays open showing the message; for
                // example 0 days, 0 hours, 0 minutes ends here.
                e.Handled = true;
                return;
            }

            // Close dialog
            this.DialogResult = true;
        }

        /// <summary>
        /// Fields are checked in the order days, hours, minutes, and only the first failure is
        /// reported; each must parse as an int and be at least 0.
        /// </summary>
        private void Validate()
        {
            this.ErrorMessage = string.Empty;
            this.inputIsValid = true;

            int days;
            if (!int.TryParse(this.TextBoxDays.Text, out days) || days < 0)
            {
                this.inputIsValid = false;
                this.ErrorMessage = "Value for Days must be a nonnegative number.";
            }
            else
            {
                int hours;
                if (!int.TryParse(this.TextBoxHours.Text, out hours) || hours < 0)
                {
                    this.inputIsValid = false;
                    this.ErrorMessage = "Value for Hours must be a nonnegative number.";
                }
                else
                {
                    int minutes;
                    if (!int.TryParse(this.TextBoxMinutes.Text, out minutes) || minutes < 0)
                    {
                        this.inputIsValid = false;
                        this.ErrorMessage = "Value for Minutes must be a nonnegative number.";
                    }
                    else
                    {
                        try
                        {
                            // Try to construct a TimeSpan object from these values
                            TimeSpan span = new TimeSpan(days, hours, minutes, 0);
                            // An all-zero interval only sets the message; inputIsValid stays true
                            // here, and ButtonClick rejects the zero interval again.
                            if (span <= TimeSpan.Zero)
                            {
                                this.ErrorMessage = InstallationManager.Licensing.Properties.Resources.EnterTimeSpanDialog_ButtonClick_EnterValuesForNonEmptyTimeInterval;
                            }
                        }
                        catch (Exception ex)
                        {
                            // TimeSpan throws when the total is out of its range, for example with
                            // a very large day count; the exception text is appended to the
                            // message.
                            this.inputIsValid = false;
                            this.ErrorMessage = "Values do not define a valid time span: " + ex.Message;
                        }
                    }
                }
            }

            // Both notifications are raised on every pass, including a successful one, so the
            // cleared message also reaches the bindings.
            this.OnPropertyChanged(nameof(this.InputIsValid));
            this.OnPropertyChanged(nameof(this.ErrorMessage));
        }

        private void WindowLoaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Selecting all text on focus or mouse capture lets a new number replace the old one
        /// directly.
        /// </summary>
        private void TextBoxGotFocus(object sender, RoutedEventArgs e)
        {
            TextBox focusedTextBox = sender as TextBox;
            focusedTextBox?.SelectAll();
        }

        private void TextBoxGotMouseCapture(object sender, MouseEventArgs e)
        {
            TextBox focusedTextBox = sender as TextBox;
            focusedTextBox?.SelectAll();
        }

        /// <summary>Calls the <see cref="PropertyChanged"/> event.</summary>
        /// <param name="propertyName">Name of the property that has to fire the event.</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Runs the full validation on each edit of any of the three boxes.
        /// </summary>
        private void TextBoxTextChanged(object sender, TextChangedEventArgs e)
        {
            this.Validate();
        }
    }
}
