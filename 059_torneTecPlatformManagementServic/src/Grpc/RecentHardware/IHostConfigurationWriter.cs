namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// A Writer to write the current host configuration from
    /// the host configuration model to a persistent store.
    /// </summary>
    public interface IHostConfigurationWriter
    {
        /// <summary>
        /// Gets the full path of the host configuration file.
        /// </summary>
        string Path { get; }

        /// <summary>
        /// Write the models platform configurations to the persistent store.
        /// </summary>
        /// <param name="model">The Host Configuration Model.</param>
        void Write(IHostConfigurationModel model);
    }
}
