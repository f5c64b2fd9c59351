namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// A factory to create model, reader and writer for host configuration files.
    /// </summary>
    public interface IHostConfigurationFactory
    {
        /// <summary>
        /// Creates the empty model that readers fill and writers save.
        /// </summary>
        IHostConfigurationModel CreateModel();

        /// <summary>
        /// fullPath is the host configuration file that the reader opens.
        /// </summary>
        IHostConfigurationReader CreateReader(string fullPath);

        IHostConfigurationWriter CreateWriter(string fullPath);
    }
}
