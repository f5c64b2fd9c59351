/*
 * View derived from LicenseAdministrationBaseView; the constructor only loads the XAML, and
 * everything else is inherited.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace torneTec.InstallationManager.Licensing.Views
{
    public partial class LostUpdateFileStartView : LicenseAdministrationBaseView
    {
        public LostUpdateFileStartView()
        {
            InitializeComponent();
        }
    }
}
