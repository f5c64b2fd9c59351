using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIdsmContextProviderInterface of the AUTOSAR model.
    /// </summary>
    public interface IIdsmContextProviderInterface : IAutosarObject, GalroDorPackage_Element, IAtpBlueprint, IIdentifiable, IReferrable, IPortInterface, IAtpBlueprintable
    {
    }
}
