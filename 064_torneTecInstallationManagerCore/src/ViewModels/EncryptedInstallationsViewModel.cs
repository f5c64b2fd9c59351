namespace torneTec.InstallationManager.Core.ViewModels
{
    /// <summary>
    /// View model of the view that lists the installations with encrypted archives.
    /// </summary>
    public class EncryptedInstallationsViewModel : InstallationsBaseViewModel
    {
    }
}
