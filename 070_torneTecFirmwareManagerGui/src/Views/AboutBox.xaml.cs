namespace torneTec.FirmwareManager.Gui.Views
{
    /// <summary>
    /// Interaction logic for AboutBox.xaml
    /// </summary>
    public partial class AboutBox
    {
        /// <summary>
        /// Method initialized of AboutBox class.
        /// </summary>
        public AboutBox()
        {
            // InitializeComponent loads the XAML; disclaimerButton is null until this runs.
            InitializeComponent();
        }
    }
}
