namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This is an instance reference to a DataPrototype contained in a system. The following roles are allowed: - slave port prototype of a sender-receiver connector. - slave port prototype of a s-r-delegation connector. - slave port prototype of a nv-data connector. - slave port prototype of a nv-data delegation connector.
    /// 
    /// (These roles correspond to the roles which are allowed for the VariableDataPrototypeInSystemInstanceRef.)
    /// Tags:atp.Status=draft
    /// </summary>
    public interface IApplicationDataPrototypeInSystemInstanceRef : IAtpInstanceRef
    {
        /// <summary>
        /// Reference to the composition that is (indirectly) referred to via the contextPortRef, i.e. either the composition of the root software component prototype or the inner composition of a composition software component prototype.
        /// Tags:atp.Status=draft
        /// </summary>
        IRootSwCompositionPrototypeObjectRef? ContextCompositionRef { get; }

        /// <summary>
        /// Reference to the component within the assembly composition where the port is contained that is referred to through . This means that for all but the trivial system compositions consisting of only a root software component prototype, this reference list needs to have at least two elements.
        /// Tags:atp.Status=draft
        /// </summary>
        ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; }

        /// <summary>
        /// Reference to the port that is referenced by targetDataPrototypeRef.
        /// Tags:atp.Status=draft
        /// </summary>
        IPortPrototypeObjectRef? ContextPortRef { get; }

        /// <summary>
        /// Reference to the dma (data model assembler)-root of the component type data definition. This dma structure specifies the reference root pointing to a specific data point in the reference hierarchy.
        /// Tags:atp.Status=draft
        /// </summary>
        IAutosarDataPrototypeObjectRef? RootDataPrototypeRef { get; }

        /// <summary>
        /// Containing the context element path. That is, reference to any elements up to any nested complex data type.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs { get; }

        /// <summary>
        /// Reference to the target that is referred to via contextPortRef within the type of the port.
        /// Tags:atp.Status=draft
        /// </summary>
        IDataPrototypeObjectRef? TargetDataPrototypeRef { get; }
    }
}
