using System;
using System.Windows;
using System.Windows.Threading;

using torneTec.Common.Windows.Frame.ViewModels;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.Views
{
  partial class SplashWindow
  {
    private readonly Rect? firstSplashPosition;

    internal SplashWindow(SplashWindowViewModel viewModel, Rect? firstSplashPosition)
    {
      Guard.NotNull(viewModel, "viewModel");

      this.firstSplashPosition = firstSplashPosition;

      InitializeComponent();
      DataContext = viewModel;

      viewModel.PropertyChanged += OnViewModelPropertyChanged;

      SourceInitialized += OnSourceInitialized;
    }


    /// <summary>
    /// An empty callback that the dispatcher runs at Render priority, which first handles the
    /// queued work of higher priority.
    /// </summary>
    static void NullFunction()
    {
      /* Do nothing */
    }

    /// <summary>
    /// Position is set once the window has a handle, so the device-to-WPF transform has the right
    /// DPI.
    /// </summary>
    private void OnSourceInitialized(object sender, EventArgs e)
    {
      if (this.firstSplashPosition.HasValue)
      {
        WindowStartupLocation = WindowStartupLocation.Manual;
        Rect rect = this.firstSplashPosition.Value;
        Coordinates.TransformFromDevice(ref rect);
        // Centres this splash on the earlier one, e.g. a 400-wide earlier splash at X=100 and a
        // 500-wide window give Left=50.
        Left = rect.X - ((Width - rect.Width) / 2);
        Top = rect.Y - ((Height - rect.Height) / 2);
      }
    }

    private void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
    {
      // The inner loop of the initialization of NXFrame is running on the current thread.
      // This blocks the dispatcher. Therefore it is necessary to explicitly process the 
      // dispatcher event queue to allow repaint of the splash window.
      if (eventArgs.PropertyName == nameof(SplashWindowViewModel.Progress) && sender is SplashWindowViewModel)
      {
        // The call blocks until the queue reaches Render priority, so pending layout and rendering
        // run before initialization goes on.
        Dispatcher?.Invoke(NullFunction, DispatcherPriority.Render);
      }
    }

    private void OnClosed(object sender, EventArgs eventArgs)
    {
      if (DataContext is SplashWindowViewModel viewModel)
      {
        // Removes the handler so the view model no longer refers to the closed window.
        viewModel.PropertyChanged -= OnViewModelPropertyChanged;
      }
    }
  }
}
