using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IStateManagementEmErrorInterface of the AUTOSAR model.
    /// </summary>
    public interface IStateManagementEmErrorInterface : GalroDorPackage_Element, IAtpBlueprint, IReferrable, IIdentifiable, IPortInterface, IAtpBlueprintable
    {
    }
}
