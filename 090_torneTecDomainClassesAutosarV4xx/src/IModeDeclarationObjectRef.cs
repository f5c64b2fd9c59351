using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Reference to a single mode declaration; check Target for null before use.
    /// </summary>
    public interface IModeDeclarationObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {

         /// <summary>
         /// Gets or sets the Dest.
         /// </summary>
         /// <value>The Dest.</value>

         ModeDeclarationSubtypesEnum Dest { get; set; }

         /// <summary>
         /// Gets or sets a IModeDeclaration by its IModeDeclarationObjectRef.
         /// </summary>
         /// <returns>The IModeDeclaration, or null if no IModeDeclaration could be found.</returns>
         IModeDeclaration Target{ get;set;}
    }
}
