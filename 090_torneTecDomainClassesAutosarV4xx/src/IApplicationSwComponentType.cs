using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApplicationSwComponentType of the AUTOSAR model.
    /// </summary>
    public interface IApplicationSwComponentType : GalroDorPackage_Element, IAtpBlueprint, IReferrable, IIdentifiable, ISwComponentType, IAtpBlueprintable
    {
    }
}
