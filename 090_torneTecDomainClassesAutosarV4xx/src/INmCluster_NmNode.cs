using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: CanNmNode FlexrayNmNode J1939NmNode UdpNmNode
    /// </summary>
    public interface INmCluster_NmNode : IAutosarObject, IAutosarReferrableObject
    {
    }
}
