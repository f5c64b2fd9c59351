using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Named access point that refers back to one asynchronous server call point through a get-only
    /// reference, so callers edit the reference object instead of replacing it.
    /// </summary>
    public interface IAsynchronousServerCallResultPoint : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractAccessPoint, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint
    {
        IAsynchronousServerCallPointObjectRef AsynchronousServerCallPointRef { get; }
    }
}
