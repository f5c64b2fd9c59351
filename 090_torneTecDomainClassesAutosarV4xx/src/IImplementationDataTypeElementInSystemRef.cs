namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to refer to an ImplementationDataType in order to explicitly identify it for the TransformationISignalProps.
    /// </summary>
    public interface IImplementationDataTypeElementInSystemRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IDataPrototypeInSystemRef, IDataPrototypeTransformationProps_DataPrototypeRef
    {
        /// <summary>
        /// Base, component context, port, root prototype, context elements and target together make
        /// up one path inside the system.
        /// </summary>
        ISystemObjectRef BaseRef { get; }
        
        /// <summary>
        /// Component prototypes in order of nesting.
        /// </summary>
        ISwComponentPrototypeObjectRefCollection ContextSwcPrototypeRefs { get; }
        
        IPortPrototypeObjectRef ContextPortPrototypeRef { get; }
        
        IAutosarDataPrototypeObjectRef RootDataPrototypeRef { get; }
        
        IAbstractImplementationDataTypeElementObjectRefCollection ContextImplementationDataElementRefs { get; }
        
        IAbstractImplementationDataTypeElementObjectRef TargetImplementationDataTypeElementRef { get; }
    }
}
