namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimeSynchronization : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        /// <summary>
        /// Referenced client configuration
        /// </summary>
        ITimeSyncClientConfiguration TimeSyncClient { get; set; }
        /// <summary>
        /// Referenced server configuration
        /// </summary>
        ITimeSyncServerConfiguration TimeSyncServer { get; set; }
        /// <summary>
        /// Referenced client configuration
        /// </summary>
        ITimeSyncClientConfiguration CreateTimeSyncClient();
        /// <summary>
        /// Referenced server configuration
        /// </summary>
        ITimeSyncServerConfiguration CreateTimeSyncServer();
    }
}
