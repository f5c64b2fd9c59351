namespace torneTec.FirmwareManager.Gui.Views
{
    /// <summary>
    /// Interaction logic for LogFileViewer.xaml
    /// </summary>
    public partial class LogFileViewer
    {
        /// <summary>
        /// Constructor of the LogFileViewer class.
        /// </summary>
        public LogFileViewer()
        {
            // Creates logFileViewGrid and buttonClose from the XAML.
            InitializeComponent();
        }
    }
}
