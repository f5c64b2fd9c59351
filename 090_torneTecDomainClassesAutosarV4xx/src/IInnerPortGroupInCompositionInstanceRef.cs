namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Locates a port group by a context path and a target port group.
    /// </summary>
    public interface IInnerPortGroupInCompositionInstanceRef : IAutosarObject, IAtpInstanceRef
    {
        /// <summary>
        /// The sequence of SwComponentPrototypes in the sequence identifies
        /// what splitable element in the compositions is referred to.
        /// The sequence needs to be empty if the RunnablesGroup, PortGroup
        /// or DagGroup is found in the RootSwComponentPrototype.
        /// </summary>
        ISwComponentPrototypeObjectRefCollection ContextRefs {get;}

        /// <summary>
        /// Target port group reached at the end of the context path.
        /// </summary>
        IPortGroupObjectRef TargetRef {get;}
    }

    /// <summary>
    /// AddNew appends and returns an empty reference.
    /// </summary>
    public interface IInnerPortGroupInCompositionInstanceRefCollection : IAutosarObjectCollection<IInnerPortGroupInCompositionInstanceRef>
    {
        IInnerPortGroupInCompositionInstanceRef AddNew();
    }
}
