/*
 * Declares an instance reference that locates a data prototype group through a chain of component
 * prototypes in a composition, plus a collection of such references.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IInnerDataPrototypeGroupInCompositionInstanceRef : IAutosarObject, IAtpInstanceRef, IHasVariationPoint
    {
        ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs {get;}

        IDataPrototypeGroupObjectRef TargetDataPrototypeGroupRef {get;}
    }

    /// <summary>
    /// Lookup by short name returns only the general IAutosarReferrableObject and is read-only, so
    /// callers needing the typed reference must cast it and add entries through AddNew.
    /// </summary>
    public interface IInnerDataPrototypeGroupInCompositionInstanceRefCollection : IAutosarObjectCollection<IInnerDataPrototypeGroupInCompositionInstanceRef>
    {
        /// <summary>
        /// The ShortName of the IInnerDataPrototypeGroupInCompositionInstanceRef.
        /// </summary>
        IAutosarReferrableObject this[string shortName] {get;}

        IInnerDataPrototypeGroupInCompositionInstanceRef AddNew();
    }
}
