namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// An instance of this class implements a view that provides access to Local- and LAN-Containers and the function to manually
    /// create a container. This view is intended for usage in DeskLayout or designated standalone environments only.
    /// </summary>
    public partial class ChooseTargetContainerView : LicenseAdministrationBaseView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChooseTargetContainerView"/> class.
        /// </summary>
        public ChooseTargetContainerView()
        {
            // Layout and named controls come from the XAML. This class adds no behavior beyond its
            // base view.
            this.InitializeComponent();
        }
    }
}
