namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element represents a reference to a nested element within the type-definition of a port-interface. This is used to be able to reference single elements.
    /// </summary>
    public interface IApplicationCompositeElementInPortInterfaceInstanceRef : IAtpInstanceRef
    {
        /// <summary>
        /// Reference to the dma (data model assembler)-root of the portinterfaces data definition. This dma structure specifies the reference root pointing to a specific data point in the reference hierarchy.
        /// Tags:atp.Status=draft
        /// </summary>
        IAutosarDataPrototypeObjectRef? RootDataPrototypeRef { get; }

        /// <summary>
        /// Reference to the context of the nested elements that start with a composite.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs { get; }

        /// <summary>
        /// Reference to the nested element within the indicated composite.
        /// 
        /// [constraint_4006] It shall be possible to reference classes of type ApplicationArrayElement, ApplicationRecordElement or ApplicationAssocMapElement via this reference [/constraint_4006]
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationCompositeElementDataPrototypeObjectRef? TargetDataPrototypeRef { get; }
    }
}
