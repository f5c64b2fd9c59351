/*
 * Process exit codes that Main returns; zero means success, higher values mean failure.
 */
namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Options
{
    public enum ApiExitCode
    {
        Ok = 0,
        Error = 1,
        MATLAB_INTEGRATION_FAILED = 20,
        DECRYPTION_FAILED = 21,
    }
}
