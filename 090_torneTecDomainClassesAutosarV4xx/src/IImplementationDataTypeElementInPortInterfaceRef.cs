namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to refer to the implementation type element as needed for the Implementation Data Type Indirection defined in Chapter 9.5.2.
    /// </summary>
    public interface IImplementationDataTypeElementInPortInterfaceRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IDataPrototypeReference, ITransmissionComSpecProps_OnChangeDataPrototype, IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRef, IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRef, ISignalServiceTranslationElementProps_Element
    {
        /// <summary>
        /// The root prototype, context element chain and target together form an instance
        /// reference; they should describe one consistent path.
        /// </summary>
        IAutosarDataPrototypeObjectRef RootDataPrototypeRef { get; }
        
        /// <summary>
        /// Context elements are ordered from the root toward the target.
        /// </summary>
        IAbstractImplementationDataTypeElementObjectRefCollection ContextImplementationDataElementRefs { get; }
        
        IAbstractImplementationDataTypeElementObjectRef TargetImplementationDataTypeElementRef { get; }
    }
}
