using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAsynchronousServerCallPoint of the AUTOSAR model.
    /// </summary>
    public interface IAsynchronousServerCallPoint : IServerCallPoint, IAbstractAccessPoint, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IRunnableEntity_ServerCallPoint
    {
    }
}
