using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the mapping of unequal named Triggers in context of two different TriggerInterfaces.
    /// </summary>
    public interface ITriggerInterfaceMapping : IPortInterfaceMapping, IAtpBlueprint, IAtpBlueprintable, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IPortInterfaceMappingSet_PortInterfaceMapping
    {
    }
}
