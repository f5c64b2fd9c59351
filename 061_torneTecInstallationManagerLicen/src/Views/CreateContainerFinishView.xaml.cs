
/*
 * Code-behind whose constructor only loads the XAML layout; the rest is inherited from
 * LicenseAdministrationBaseView or declared in markup.
 */
namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    ///     Interaction logic for CreateContainerFinishView.xaml
    /// </summary>
    public partial class CreateContainerFinishView : LicenseAdministrationBaseView
    {
       
        public CreateContainerFinishView()
        {

            this.InitializeComponent();
        }
    }
}
