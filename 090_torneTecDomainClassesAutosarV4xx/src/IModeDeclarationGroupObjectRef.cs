using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Typed reference to a mode group; Dest records the target subtype and Target resolves the
    /// reference.
    /// </summary>
    public interface IModeDeclarationGroupObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {

         /// <summary>
         /// Gets or sets the Dest.
         /// </summary>
         /// <value>The Dest.</value>

         ModeDeclarationGroupSubtypesEnum Dest { get; set; }

         /// <summary>
         /// Gets or sets a IModeDeclarationGroup by its IModeDeclarationGroupObjectRef.
         /// </summary>
         /// <returns>The IModeDeclarationGroup, or null if no IModeDeclarationGroup could be found.</returns>
         IModeDeclarationGroup Target{ get;set;}
    }
}
