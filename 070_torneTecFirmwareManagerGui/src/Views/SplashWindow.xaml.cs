/*
 * Code-behind for the splash window; it only loads its XAML layout.
 */
namespace torneTec.FirmwareManager.Gui.Views
{
    public partial class SplashWindow
    {
        public SplashWindow()
        {
            InitializeComponent();
        }
    }
}
