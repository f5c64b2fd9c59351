using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Stereotypes:
    /// «atpVariation»
    /// Tags:
    /// atp.Status=draft
    /// atp.Splitkey=nmBusloadReductionEnabled
    /// </summary>
    [ComVisible(true), Guid("a6fce28c-98fb-52e3-87b9-2e789df699b1")]
    public interface ICanNmClusterCoupling : Fo.IAutosarObject, Autosar.INmClusterCoupling, Autosar.IHasVariationPoint, /* Parent Interface*/ INmConfig_NmClusterCoupling
    {
        /// <summary>
        /// Aggregation of CAN NM clusters that are CAN NM cluster and bus specific coupled.
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.ICanNmClusterObjectRefCollection CoupledClusterRefs { get; }

        /// <summary>
        /// Held as a string, so any text is accepted without being checked as a boolean.
        /// </summary>
        string NmBusloadReductionEnabled { get; set; }

        string NmImmediateRestartEnabled { get; set; }
    }
}
