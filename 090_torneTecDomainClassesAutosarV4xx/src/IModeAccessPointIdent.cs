using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IModeAccessPointIdent of the AUTOSAR model.
    /// </summary>
    public interface IModeAccessPointIdent : IAbstractAccessPoint, IIdentCaption, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
