namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to reference an ImplementationDataTypeElement.
    /// </summary>
    public interface IImplementationDataTypeElementObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Subtype of the target; keep it consistent with Target.
        /// </summary>
        ImplementationDataTypeElementSubtypesEnum Dest { get; set; }
        
        IImplementationDataTypeElement Target { get; set; }
    }
}
