/*
 * Shows a small popup near the bottom-right corner of the primary screen's working area, with a
 * severity icon, the message text and error and warning totals. The constructor fills the content,
 * and the Loaded handler fixes the height, positions the window and starts a storyboard on the
 * main grid. Clicking the message or double-clicking the content notifies listeners and then
 * closes the window. A new message for an open popup rewinds the storyboard instead of creating a
 * new window.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using torneTec.Common.MessageHandler;
using torneTec.NXFrameLogViewer.Properties;
using Point = System.Windows.Point;
using Screen = System.Windows.Forms.Screen;

namespace torneTec.NXFrameLogViewer.MessageNotifier
{
    /// <summary>
    /// Interaction logic for MessageNotifierWindow.xaml
    /// </summary>
    internal partial class MessageNotifierWindow : Window
    {
        private readonly Storyboard showStory;
        private BitmapImage errorImage;
        private BitmapImage warningImage;

        private BitmapImage ErrorImage => 
            errorImage ??= new BitmapImage(new Uri("pack://application:,,,/NXFrameLogViewer;component/Resources/Error32.png"));

        private BitmapImage WarningImage =>
            warningImage ??= new BitmapImage(new Uri("pack://application:,,,/NXFrameLogViewer;component/Resources/Warning32.png"));

        public MessageNotifierWindow(IMessage message, int errorCount, int warningCount)
        {
            this.InitializeComponent();
            // The storyboard comes from the window's resources and targets MainGrid, so its
            // animations act on the grid.
            showStory = (Storyboard)this.FindResource("ShowStoryboard");
            Storyboard.SetTarget(showStory, MainGrid);
            this.Loaded += OnLoaded;
            this.Closing += OnClosing;
            this.SetMessageInternal(message, errorCount, warningCount);
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Switching to manual sizing and fixing Height at the measured value keeps later text
            // changes from resizing the window.
            this.SizeToContent = SizeToContent.Manual;
            this.Height = this.ActualHeight;
            var screen = Screen.PrimaryScreen;
            if(screen is not null)
            {
                var workingArea = screen.WorkingArea;
                // WorkingArea is in device pixels, and TransformFromDevice converts its corner to
                // device-independent units. At 150% scaling, (1920, 1040) becomes (1280, 693.3),
                // and the window sits 32 units left of and 8 above that point. Without a screen or
                // presentation source, positioning is skipped but the storyboard still starts.
                var transformer = PresentationSource.FromVisual(this)?.CompositionTarget;
                if (transformer is not null)
                {
                    var devicePoint = transformer.TransformFromDevice.Transform(
                        new Point(workingArea.Right, workingArea.Bottom));
                    this.Left = devicePoint.X - this.ActualWidth - 32d;
                    this.Top = devicePoint.Y - this.ActualHeight - 8d;
                }
            }
            // Passing true makes the storyboard controllable, which the later Seek and Stop calls
            // need.
            showStory.Begin(MainGrid, true);
        }

        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Detaching the completion handler keeps it from calling Close on a window that is
            // already closing.
            showStory.Completed -= OnShowStoryboardCompleted;
            showStory.Stop();
        }

        private void SetMessageInternal(IMessage message, int errorCount, int warningCount)
        {
            if (message is null)
            {
                throw new ArgumentNullException(nameof(message));
            }

            SeverityImage.Source = message.Severity == Severity.Warning ? WarningImage : ErrorImage;
            MessageTextBlock.Text = message.GetMessageText();
            // The resource format receives the error count as argument 0 and the warning count as
            // argument 1.
            MessageCounterTextBlock.Text = string.Format(Properties.Resources.MessageCountFormat, errorCount, warningCount);
        }

        internal void SetMessage(IMessage message, int errorCount, int warningCount)
        {
            // Seeking back to one second in lets the timeline run again from there for the new
            // message.
            showStory.Seek(MainGrid, TimeSpan.FromSeconds(1), TimeSeekOrigin.BeginTime);
            this.SetMessageInternal(message, errorCount, warningCount);
        }

        internal event Action ShowMessageViewer;

        private void OnMessageMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.RaiseShowMessageViewer();
        }

        private void OnContentMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount >= 2)
            {
                this.RaiseShowMessageViewer();
            }
        }

        private void OnCloseButtonClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void OnShowStoryboardCompleted(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RaiseShowMessageViewer()
        {
            // Listeners are notified before Close, so the owner's Closed cleanup runs afterwards.
            ShowMessageViewer?.Invoke();
            this.Close();
        }
    }
}
