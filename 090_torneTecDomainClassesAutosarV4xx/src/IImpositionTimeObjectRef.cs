namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to reference an ImpositionTime.
    /// </summary>
    public interface IImpositionTimeObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Subtype of the target; keep it consistent with Target.
        /// </summary>
        ImpositionTimeSubtypesEnum Dest { get; set; }
        
        IImpositionTime Target { get; set; }
    }
}
