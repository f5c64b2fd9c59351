namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// A reader to get platforms from a specified host configuration and add them to a given host configuration model.
    /// </summary>
    public interface IHostConfigurationReader
    {
        /// <summary>
        /// Gets the full path of the host configuration file.
        /// </summary>
        string Path { get; }

        /// <summary>
        /// Reads the host configuration and go with information into the host configuration model.
        /// </summary>
        /// <param name="model">The host configuration model to put the data into.</param>
        void Read(IHostConfigurationModel model);
    }
}
