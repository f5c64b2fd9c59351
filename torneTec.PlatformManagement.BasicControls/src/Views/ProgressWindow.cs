using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

// Part of the product's platform management basic controls, missing from the sources; written from
// its callers (the firmware manager GUI): a modal window with a status text and a main and a sub
// progress bar, bound to its ProgressWindowModel (built in code; its XAML is not among the sources).
namespace torneTec.PlatformManagement.BasicControls.Views
{
    public class ProgressWindow : Window
    {
        public ProgressWindow()
        {
            Width = 420;
            SizeToContent = SizeToContent.Height;
            ResizeMode = ResizeMode.NoResize;
            ShowInTaskbar = false;
            SetBinding(TitleProperty, new Binding("WindowTitle"));

            var panel = new StackPanel { Margin = new Thickness(12) };
            var status = new TextBlock();
            status.SetBinding(TextBlock.TextProperty, new Binding("StatusText"));
            var progress = new ProgressBar { Height = 18, Margin = new Thickness(0, 8, 0, 0) };
            progress.SetBinding(ProgressBar.ValueProperty, new Binding("Progress"));
            progress.SetBinding(ProgressBar.IsIndeterminateProperty, new Binding("IsProgressIndeterminate"));
            var subProgress = new ProgressBar { Height = 12, Margin = new Thickness(0, 4, 0, 0) };
            subProgress.SetBinding(ProgressBar.ValueProperty, new Binding("SubProgress"));
            subProgress.SetBinding(VisibilityProperty, new Binding("SubProgressVisibility"));
            panel.Children.Add(status);
            panel.Children.Add(progress);
            panel.Children.Add(subProgress);
            Content = panel;
        }
    }
}
