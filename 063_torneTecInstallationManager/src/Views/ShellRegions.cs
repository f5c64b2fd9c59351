/*
 * Names of the shell's Prism regions.
 */
namespace torneTec.InstallationManager.Views
{
   public static class ShellRegions
   {
      public const string MainViewTabControl = "InstallationManager.MainView";
      public const string InstallationsTabControl = "InstallationManager.MainView.Installations";
      /// <summary>
      /// The derived names are joined at compile time, giving
      /// "InstallationManager.MainView.Installations.Details".
      /// </summary>
      public const string InstallationDetailsTabControl = InstallationsTabControl + ".Details";
      public const string LicenseAdministrationTabControl = "InstallationManager.MainView.Licensing";
      public const string LicenseAdministrationWizardPane = LicenseAdministrationTabControl + ".LicenseAdministration.WizardPane";
   }
}
