namespace torneTec.PlatformManagement.Service.Wcf.RecentHardware
{
    /// <summary>
    /// Describes the type of connection of the the used
    /// physical interface.
    /// </summary>
    internal enum InterfaceConnectionType
    {
        /// <summary>
        /// The connection refers to a bus connection.
        /// </summary>
        Bus,

        /// <summary>
        /// The connection refers to a network connection.
        /// </summary>
        Net,
    }
}
