using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIdsmTimestampProviderInterface of the AUTOSAR model.
    /// </summary>
    public interface IIdsmTimestampProviderInterface : IAutosarObject, GalroDorPackage_Element, IAtpBlueprint, IIdentifiable, IReferrable, IPortInterface, IAtpBlueprintable
    {
    }
}
