using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: AssemblySwConnector DelegationSwConnector PassThroughSwConnector
    /// </summary>
    public interface ICompositionSwComponentType_Connector : IAutosarObject, IAutosarReferrableObject
    {
    }
}
