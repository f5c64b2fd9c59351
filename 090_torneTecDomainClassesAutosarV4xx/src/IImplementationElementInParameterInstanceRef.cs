namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to reference ImplementationDataTypeElements via their parameter data prototypes.
    /// </summary>
    public interface IImplementationElementInParameterInstanceRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        /// <summary>
        /// The context parameter prototype and the target element together locate the element.
        /// </summary>
        IParameterDataPrototypeObjectRef ContextRef { get; }
        
        IAbstractImplementationDataTypeElementObjectRef TargetRef { get; }
    }
}
