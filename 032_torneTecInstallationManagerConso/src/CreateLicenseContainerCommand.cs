using System;
using System.IO;
using torneTec.InstallationManager.API;
using torneTec.SessionManager;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Implementation of the hidden create-license-container verb: creates an (empty) CmContainer
    /// of the given type, locally or on the torneTec hardware at the URL, prints its serial number
    /// and writes it to the file when one is given.
    /// </summary>
    public class CreateLicenseContainerCommand : CommandBase
    {
        public override void Execute(object parameter)
        {
            Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", "Execute");

            CreateLicenseContainerOptions options = (CreateLicenseContainerOptions)parameter;
            if (!string.IsNullOrEmpty(options.FilePath) && !options.OverwriteAllowed.Value && File.Exists(options.FilePath))
            {
                throw new Exception("File " + options.FilePath + " can not be created because it already exists.");
            }

            string serial = ConfigurationChange.Instance().LicenseAdministration.LicenseActivation.ActivateLicensesOnNewContainer(options.Url, options.TargetContainerType, new string[0]);
            if (!string.IsNullOrEmpty(options.FilePath))
            {
                File.WriteAllText(options.FilePath, serial);
            }
            System.Console.WriteLine($"Created CmContainer {serial}.");

            Logger.Instance.WriteInfoLogEntry(GetType(), "End.", "Execute");
        }
    }
}
