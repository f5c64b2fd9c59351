using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Event of an internal behavior whose source is one asynchronous server call result point,
    /// reached through a get-only reference that callers edit in place.
    /// </summary>
    public interface IAsynchronousServerCallReturnsEvent : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractEvent, IRteEvent, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint, ISwcInternalBehavior_Event
    {
        IAsynchronousServerCallResultPointObjectRef EventSourceRef { get; }
    }
}
