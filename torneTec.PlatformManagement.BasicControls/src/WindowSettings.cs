using System.ComponentModel;
using System.Windows;

// Part of the product's platform management basic controls, missing from the sources; written from
// its callers (the firmware manager GUI): the main and splash window placement that a host binds to
// and stores in its settings.
namespace torneTec.PlatformManagement.BasicControls
{
    public class WindowSettings : INotifyPropertyChanged
    {
        private double height;
        private double width;
        private double left;
        private double top;
        private WindowState state;
        private bool isRibbonMinimized;
        private bool ribbonAutoHideMode;
        private double splashWindowLeft;
        private double splashWindowTop;

        public event PropertyChangedEventHandler PropertyChanged;

        public double Height { get => height; set => Set(ref height, value, nameof(Height)); }
        public double Width { get => width; set => Set(ref width, value, nameof(Width)); }
        public double Left { get => left; set => Set(ref left, value, nameof(Left)); }
        public double Top { get => top; set => Set(ref top, value, nameof(Top)); }
        public WindowState State { get => state; set => Set(ref state, value, nameof(State)); }
        public bool IsRibbonMinimized { get => isRibbonMinimized; set => Set(ref isRibbonMinimized, value, nameof(IsRibbonMinimized)); }
        public bool RibbonAutoHideMode { get => ribbonAutoHideMode; set => Set(ref ribbonAutoHideMode, value, nameof(RibbonAutoHideMode)); }
        public double SplashWindowLeft { get => splashWindowLeft; set => Set(ref splashWindowLeft, value, nameof(SplashWindowLeft)); }
        public double SplashWindowTop { get => splashWindowTop; set => Set(ref splashWindowTop, value, nameof(SplashWindowTop)); }

        private void Set<T>(ref T field, T value, string name)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
