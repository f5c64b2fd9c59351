namespace torneTec.FirmwareManager.Gui.Views
{
    /// <summary>
    /// Interaction logic for KeyboardShortcutWindow.xaml
    /// </summary>
    public partial class KeyboardShortcutWindow
    {
        /// <summary>
        /// Constructor of KeyboardShortcutWindow.
        /// </summary>
        public KeyboardShortcutWindow()
        {
            // Loads the XAML-defined layout before the window is shown.
            InitializeComponent();
        }
    }
}
