using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta class represents one particular imposition time.
    /// </summary>
    public interface IImpositionTime : IAtpBlueprint, IAtpBlueprintable, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
