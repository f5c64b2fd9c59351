using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Reference to a mapping set; Target yields null when unresolved.
    /// </summary>
    public interface IModeDeclarationMappingSetObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {

         /// <summary>
         /// Gets or sets the Dest.
         /// </summary>
         /// <value>The Dest.</value>

         ModeDeclarationMappingSetSubtypesEnum Dest { get; set; }

         /// <summary>
         /// Gets or sets a IModeDeclarationMappingSet by its IModeDeclarationMappingSetObjectRef.
         /// </summary>
         /// <returns>The IModeDeclarationMappingSet, or null if no IModeDeclarationMappingSet could be found.</returns>
         IModeDeclarationMappingSet Target{ get;set;}
    }
}
