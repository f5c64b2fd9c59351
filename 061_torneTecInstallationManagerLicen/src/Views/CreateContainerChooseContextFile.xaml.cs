
/*
 * Code-behind that only loads the XAML layout; any further behavior comes from
 * LicenseAdministrationBaseView or the markup.
 */
namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    ///     Interaction logic for CreateContainerChooseContextFile.xaml
    /// </summary>
    public partial class CreateContainerChooseContextFile : LicenseAdministrationBaseView
    {
       
        public CreateContainerChooseContextFile()
        {
            this.InitializeComponent();
        }
    }
}
