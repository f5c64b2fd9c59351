/*
 * A window that plays a demo video, syncing a slider to the playback position. The caller sets the
 * media source, window size and OpenVideoFolderAction before showing it. On load, playback starts.
 * A one-second timer moves the slider. Clicks on the media cycle through playing, paused and ended
 * states. Mouse-down on the window, Escape or the button closes it and stops playback.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.StartPage
{
    /// <summary>
    /// Window that shows the demo video.
    /// </summary>
    public partial class VideoPlayerAdorner : Window
    {
        #region Private fields

        /// <summary>
        /// Current state of the video.
        /// </summary>
        private PlaybackState state;

        /// <summary>
        /// Whether the slider should continue to update.
        /// </summary>
        private bool isDraggingSlider;
        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the hook to for action to open the video folder.
        /// </summary>
        internal Action OpenVideoFolderAction { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoPlayerAdorner"/> class.
        /// </summary>
        public VideoPlayerAdorner()
        {
            InitializeComponent();

            // DispatcherTimer ticks on the UI thread, so Timer_OnTick can touch the controls
            // directly.
            DispatcherTimer timer = new DispatcherTimer
            {
                Interval = TimeSpan.FromSeconds(1)
            };
            timer.Tick += Timer_OnTick;
            timer.Start();
        }
        #endregion

        #region Event Handlers

        private void VideoPlayerAdorner_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Keeps a 120-unit margin using the size the caller set before Loaded; a 1280x720
            // window gives media at most 1160x600.
            MediaElement.MaxWidth = Width - 120;
            MediaElement.MaxHeight = Height - 120;
            MediaElement.Play();
            state = PlaybackState.Playing;
        }

        /// <summary>
        /// Any mouse-down reaching the window closes it; MediaElement_OnMouseDown marks its clicks
        /// handled so they toggle playback instead of closing.
        /// </summary>
        private void VideoPlayerAdorner_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            Close();
        }

        private void VideoPlayerAdorner_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            MediaElement.Stop();
            state = PlaybackState.Stopped;
        }

        /// <summary>
        /// Skipped until the duration is known and while dragging, so the thumb does not jump under
        /// the pointer; a 90 s video at 30 s gives Maximum 90, Value 30.
        /// </summary>
        private void Timer_OnTick(object? sender, EventArgs e)
        {
            if (MediaElement.Source != null)
            {
                if ((MediaElement.NaturalDuration.HasTimeSpan) && (!isDraggingSlider))
                {
                    Slider.Minimum = 0;
                    Slider.Maximum = MediaElement.NaturalDuration.TimeSpan.TotalSeconds;
                    Slider.Value = MediaElement.Position.TotalSeconds;
                }
            }
        }

        /// <summary>
        /// If the media cannot pause, the state stays Playing. An ended video restarts from zero. A
        /// stopped video ignores the click.
        /// </summary>
        private void MediaElement_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (state == PlaybackState.Playing)
            {
                if (MediaElement.CanPause)
                {
                    MediaElement.Pause();
                    state = PlaybackState.Pausing;
                }
            }
            else if (state == PlaybackState.Pausing)
            {
                MediaElement.Play();
                state = PlaybackState.Playing;
            }
            else if (state == PlaybackState.Ended)
            {
                MediaElement.Position = TimeSpan.Zero;
                MediaElement.Play();
                state = PlaybackState.Playing;
            }

            e.Handled = true;
        }

        private void MediaElement_OnMediaEnded(object sender, RoutedEventArgs e)
        {
            state = PlaybackState.Ended;
        }

        private void Slider_OnDragStarted(object sender, DragStartedEventArgs e)
        {
            isDraggingSlider = true;
        }

        /// <summary>
        /// Seeks only on release; Slider.Value is in seconds, matching the Maximum set by the
        /// timer.
        /// </summary>
        private void Slider_OnDragCompleted(object sender, DragCompletedEventArgs e)
        {
            isDraggingSlider = false;
            MediaElement.Position = TimeSpan.FromSeconds(Slider.Value);
        }

        private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void OpenVideoFolderLink_OnClick(object sender, RoutedEventArgs e)
        {
            // Closes first, then runs the hook; with no hook set, the click only closes the
            // window.
            Close();
            OpenVideoFolderAction?.Invoke();
        }
        #endregion
    }
}
