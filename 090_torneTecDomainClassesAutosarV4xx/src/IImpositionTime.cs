using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IImpositionTime of the AUTOSAR model.
    /// </summary>
    public interface IImpositionTime : IAtpBlueprint, IAtpBlueprintable, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
