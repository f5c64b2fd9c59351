namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to reference an ImpositionTimeDefinitionGroup.
    /// </summary>
    public interface IImpositionTimeDefinitionGroupObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Subtype of the target; keep it consistent with Target.
        /// </summary>
        ImpositionTimeDefinitionGroupSubtypesEnum Dest { get; set; }
        
        IImpositionTimeDefinitionGroup Target { get; set; }
    }
}
