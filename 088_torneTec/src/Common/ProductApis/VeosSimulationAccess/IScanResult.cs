using System.Collections.Generic;

namespace torneTec.Common.ProductApis.VeosSimulationAccess
{
    /// <summary>
    /// The result of a scan for simulators.
    /// </summary>
    public interface IScanResult
    {
        /// <summary>
        /// Gets the information of the found simulators.
        /// </summary>
        /// <remarks>
        /// May be empty, but not <c>null</c>.
        /// </remarks>
        IReadOnlyList<IVeosEndPoint> EndPoints { get; }
    }
}
