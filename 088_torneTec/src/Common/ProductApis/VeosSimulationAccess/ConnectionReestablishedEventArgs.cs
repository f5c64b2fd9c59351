using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

namespace torneTec.Common.ProductApis.VeosSimulationAccess
{
    /// <summary>
    /// Class that provides data for the connection reestablished event.
    /// </summary>
    public sealed class ConnectionReestablishedEventArgs : EventArgs, IConnectResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionReestablishedEventArgs"/> class.
        /// </summary>
        public ConnectionReestablishedEventArgs() { }

        /// <summary>
        /// The endpoint that was reconnected.
        /// </summary>
        public required IVeosEndPoint EndPoint { get; init; }

        /// <summary>
        /// The executable application with the original simulation context.
        /// </summary>
        public IExecutableApplication? ExecutableApplication { get; init; }

        /// <summary>
        /// The uploaded set of files that the application is based on.
        /// </summary>
        public required IReadOnlyList<IFile> Files { get; init; }

        /// <inheritdoc/>
        public SimulationState State { get; init; }

        /// <inheritdoc/>
        public TimeSpan ElapsedRealTimeSinceSimulationStart { get; init; }

        /// <inheritdoc/>
        public override string ToString()
            => $"{nameof(ConnectionReestablishedEventArgs)} {{ {nameof(EndPoint)} = {EndPoint}, {nameof(ExecutableApplication)} = {ExecutableApplication}, {nameof(Files)} = {Files}, {nameof(ElapsedRealTimeSinceSimulationStart)} = {ElapsedRealTimeSinceSimulationStart} }}";
    }
}
