namespace torneTec.Common.ProductApis.VeosSimulationAccess
{
    /// <summary>
    /// Describes the current connection state of an established connection to a simulator.
    /// </summary>
    public enum ConnectionState
    {
        /// <summary>
        /// Unknown state.
        /// </summary>
        Unknown,

        /// <summary>
        /// Not connected.
        /// </summary>
        NotConnected,

        /// <summary>
        /// Connected.
        /// </summary>
        Connected,

        /// <summary>
        /// No connection attempt to a simulator so far or disconnected due to a lost connection.
        /// </summary>
        Unplugged
    }
}
