using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerInterfaceMapping of the AUTOSAR model.
    /// </summary>
    public interface ITriggerInterfaceMapping : IPortInterfaceMapping, IAtpBlueprint, IAtpBlueprintable, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IPortInterfaceMappingSet_PortInterfaceMapping
    {
    }
}
