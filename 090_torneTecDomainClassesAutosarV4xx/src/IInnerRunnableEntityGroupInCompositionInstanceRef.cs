namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Same path and target layout as the port group form, but the target is a runnable entity
    /// group and it may be subject to variation.
    /// </summary>
    public interface IInnerRunnableEntityGroupInCompositionInstanceRef : IAutosarObject, IAtpInstanceRef, IHasVariationPoint
    {
        /// <summary>
        /// The sequence of SwComponentPrototypes in the sequence identifies
        /// what splitable element in the compositions is referred to.
        /// The sequence needs to be empty if the RunnablesGroup, PortGroup
        /// or DagGroup is found in the RootSwComponentPrototype.
        /// </summary>
        ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs {get;}

        /// <summary>
        /// Runnable entity group reached after walking the context prototypes in order.
        /// </summary>
        IRunnableEntityGroupObjectRef TargetRunnableEntityGroupRef {get;}
    }

    /// <summary>
    /// The short name indexer returns the general referrable type, so callers must cast it.
    /// </summary>
    public interface IInnerRunnableEntityGroupInCompositionInstanceRefCollection : IAutosarObjectCollection<IInnerRunnableEntityGroupInCompositionInstanceRef>
    {
        /// <summary>
        /// The ShortName of the IInnerRunnableEntityGroupInCompositionInstanceRef.
        /// </summary>
        IAutosarReferrableObject this[string shortName] {get;}

        /// <summary>
        /// AddNew appends a blank reference.
        /// </summary>
        IInnerRunnableEntityGroupInCompositionInstanceRef AddNew();
    }
}
