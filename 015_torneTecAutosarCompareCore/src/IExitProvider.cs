/*
 * Contract for exiting with an integer exit code, such as those in ExitCodes.
 */
namespace torneTec.AutosarCompare.Core
{
    public interface IExitProvider
    {
        void Exit(int exitCode);
    }
}
