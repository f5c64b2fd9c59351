using System;
using System.IO;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.torneTecHardware;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Implementation of the hidden create-license-container verb: creates an (empty) CmContainer
    /// of the given type, locally or on the torneTec hardware at the URL, prints its serial number
    /// and writes it to the file when one is given. The container is created by the licensing
    /// library (056); when the licence runtime refuses, its error ends the verb and nothing is written.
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

            string url = options.Url;
            if (!string.IsNullOrEmpty(url) && !KnownUrls.ValidateUrl(ref url, out string message))
            {
                throw new Exception(message);
            }
            string cmActId = CmContainer.GetCmActId(options.TargetContainerType);
            if (!CmContainer.IsCreatableCmActContainer(cmActId))
            {
                throw new Exception($"A CmContainer of type '{options.TargetContainerType}' can not be created.");
            }
            string serial = CmContainer.CreateCmActContainer(cmActId, url, false).SerialNumber;
            if (!string.IsNullOrEmpty(options.FilePath))
            {
                File.WriteAllText(options.FilePath, serial);
            }
            System.Console.WriteLine($"Created CmContainer {serial}.");

            Logger.Instance.WriteInfoLogEntry(GetType(), "End.", "Execute");
        }
    }
}
