namespace torneTec.PlatformManagement.Service.Grpc
{
    /// <summary>
    /// Logging contract for service messages at three severities.
    /// </summary>
    public interface IServiceLogger
    {
        /// <summary>
        /// Logs information.
        /// </summary>
        void LogInfo(string message);

        /// <summary>
        /// Logs warning.
        /// </summary>
        void LogWarning(string message);

        /// <summary>
        /// Logs error.
        /// </summary>
        void LogError(string message);
    }
}
