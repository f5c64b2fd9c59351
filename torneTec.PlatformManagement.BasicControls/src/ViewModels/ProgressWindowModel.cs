using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using torneTec.PlatformManagement.BasicControls.Views;

// Part of the product's platform management basic controls, missing from the sources; written from
// its callers (the firmware manager GUI): runs its background task off the UI thread once the window
// is shown, shows the progress that the task reports (total, and sub progress with its text), and
// closes the window with the task's result as dialog result (false when the task throws).
namespace torneTec.PlatformManagement.BasicControls.ViewModels
{
    public class ProgressWindowModel : INotifyPropertyChanged
    {
        private readonly ProgressWindow window;
        private string windowTitle;
        private string statusText;
        private bool isProgressIndeterminate;
        private bool isSubProgressEnabled;
        private double progress;
        private double subProgress;

        public ProgressWindowModel(ProgressWindow window)
        {
            this.window = window;
            window.DataContext = this;
            window.ContentRendered += Window_ContentRendered;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The work to run; it reports (progress, (sub progress, text)) and returns its success.</summary>
        public Func<Action<double, Tuple<double, string>>, bool> BackgroundTask { get; set; }

        public string WindowTitle { get => windowTitle; set => Set(ref windowTitle, value, nameof(WindowTitle)); }
        public string StatusText { get => statusText; set => Set(ref statusText, value, nameof(StatusText)); }
        public bool IsProgressIndeterminate { get => isProgressIndeterminate; set => Set(ref isProgressIndeterminate, value, nameof(IsProgressIndeterminate)); }
        public double Progress { get => progress; set => Set(ref progress, value, nameof(Progress)); }
        public double SubProgress { get => subProgress; set => Set(ref subProgress, value, nameof(SubProgress)); }

        public bool IsSubProgressEnabled
        {
            get => isSubProgressEnabled;
            set
            {
                Set(ref isSubProgressEnabled, value, nameof(IsSubProgressEnabled));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SubProgressVisibility)));
            }
        }

        public Visibility SubProgressVisibility => isSubProgressEnabled ? Visibility.Visible : Visibility.Collapsed;

        private async void Window_ContentRendered(object sender, EventArgs e)
        {
            window.ContentRendered -= Window_ContentRendered;
            bool result = false;
            if (BackgroundTask != null)
            {
                try
                {
                    result = await Task.Run(() => BackgroundTask(ReportProgress));
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            window.DialogResult = result;
        }

        private void ReportProgress(double total, Tuple<double, string> sub)
        {
            window.Dispatcher.BeginInvoke(new Action(() =>
            {
                Progress = total;
                if (sub != null)
                {
                    SubProgress = sub.Item1;
                    if (!string.IsNullOrEmpty(sub.Item2))
                    {
                        StatusText = sub.Item2;
                    }
                }
            }));
        }

        private void Set<T>(ref T field, T value, string name)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
