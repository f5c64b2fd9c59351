
/*
 * Code-behind that only calls InitializeComponent; behavior beyond that comes from
 * LicenseAdministrationBaseView or from the XAML.
 */
namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    ///     Interaction logic for CreateContainerStartView.xaml
    /// </summary>
    public partial class CreateContainerStartView : LicenseAdministrationBaseView
    {
        
        public CreateContainerStartView()
        {
            this.InitializeComponent();
        }
    }
}
