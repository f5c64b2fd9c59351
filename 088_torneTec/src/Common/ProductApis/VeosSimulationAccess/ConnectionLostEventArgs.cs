namespace torneTec.Common.ProductApis.VeosSimulationAccess
{
    /// <summary>
    /// Provides information about a connection loss.
    /// </summary>
    public sealed class ConnectionLostEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionLostEventArgs"/> class.
        /// </summary>
        public ConnectionLostEventArgs() { }

        /// <summary>
        /// Gets the endpoint that was connected.
        /// </summary>
        public required IVeosEndPoint EndPoint { get; init; }

        /// <inheritdoc/>
        public override string ToString() => $"{nameof(ConnectionLostEventArgs)} {{ {nameof(EndPoint)} = {EndPoint} }}";
    }
}
