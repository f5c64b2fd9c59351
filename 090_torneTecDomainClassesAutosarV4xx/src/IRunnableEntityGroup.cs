using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A group of runnable entities. It holds instance references to runnable entities and to
    /// nested runnable-entity groups inside a composition, and each kind sits in its own read-only
    /// collection.
    /// </summary>
    public interface IRunnableEntityGroup : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint
    {
        IInnerRunnableEntityGroupInCompositionInstanceRefCollection RunnableEntityGroupIrefs
        {
            get;
        }
        IRunnableEntityInCompositionInstanceRefCollection RunnableEntityIrefs
        {
            get;
        }

    }
}
