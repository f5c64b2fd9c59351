using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: ClientServerInterfaceMapping ModeInterfaceMapping ServiceInterfaceMapping TriggerInterfaceMapping VariableAndParameterInterfaceMapping
    /// </summary>
    public interface IPortInterfaceMappingSet_PortInterfaceMapping : IAutosarObject, IAutosarReferrableObject
    {
    }
}
