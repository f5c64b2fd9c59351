namespace torneTec.InstallationManager.Core.ViewModels
{
    /// <summary>
    /// View model of the MATLAB installations view (the MATLAB installations and their connections).
    /// </summary>
    public class MatlabInstallationsViewModel
    {
    }
}
