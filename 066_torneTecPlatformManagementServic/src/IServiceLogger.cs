/*
 * Declares a logging contract that takes plain text messages at info, warning or error level.
 */
namespace torneTec.PlatformManagement.Service
{
    public interface IServiceLogger
    {
        void LogInfo(string message);
        void LogWarning(string message);
        void LogError(string message);
    }
}
