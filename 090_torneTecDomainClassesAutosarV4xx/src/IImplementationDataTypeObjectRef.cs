namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to reference an ImplementationDataType.
    /// </summary>
    public interface IImplementationDataTypeObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Subtype of the target; keep it consistent with Target.
        /// </summary>
        ImplementationDataTypeSubtypesEnum Dest { get; set; }
        
        IImplementationDataType Target { get; set; }
    }
}
