/*
 * Decrypts installations through a configuration change object reached late-bound via dynamic,
 * reports progress to an injected logger and folds every outcome into one ErrorCode. The
 * constructor also creates a named, collectible assembly load context exposed through Context.
 */
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Properties;
using System.Runtime.Loader;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection
{
    public partial class ImApi
    {
        public ImApi(IMessageLogger logger)
        {
            // Initialize runs before Logger is assigned, so Logger is still null during that call.
            Initialize();
            Logger = logger;
            Context = new AssemblyLoadContext("IM_API", true);
        }

        public AssemblyLoadContext Context { get; set; }

        private IMessageLogger Logger { get; }

        private static bool _imLoaded = false;

        /// <summary>
        /// Decrypts each installation of the current configuration change in the Installation Manager
        /// </summary>
        public ErrorCode DecryptInstallations()
        {
            ErrorCode errorCode = ErrorCode.Ok;
            try
            {
                // Members are bound at runtime, so a missing member throws and lands in the catch
                // below.
                dynamic configurationChange = GetConfigurationChangeInstance();
                if (configurationChange == null)
                {
                    Logger.LogError(Resources.DecryptionStatusFailed);
                    // Returning here skips the closing summary message logged at the end.
                    return ErrorCode.ApplicationError;
                }

                foreach (dynamic installation in configurationChange.Installations)
                {
                    bool decryptionStatus = installation.DecryptEncryptedParts(true);
                    Logger.LogInfo(string.Format(Resources.InstallationName, installation));
                    if (!decryptionStatus)
                    {
                        Logger.LogError(Resources.DecryptionStatusFailed);
                        // The loop keeps going after a failure: with three installations where the
                        // second fails, all three are attempted and the result is
                        // ApplicationError.
                        errorCode = ErrorCode.ApplicationError;
                    }
                    else
                    {
                        Logger.LogInfo(Resources.DecryptionStatusSuccess);
                    }
                    Logger.LogInfo(Resources.LineBreak);
                }
            }
            catch (System.Exception ex)
            {
                // An exception ends the loop and leaves any later installations unattempted.
                Logger.LogWarning(string.Format(Resources.DecryptionError, ex.Message));
                errorCode = ErrorCode.ApplicationError;
            }
            if(errorCode == ErrorCode.ApplicationError)
            {
                Logger.LogInfo(Resources.DecryptionFailedForProducts);
            }

            return errorCode;
        }
    }
}
