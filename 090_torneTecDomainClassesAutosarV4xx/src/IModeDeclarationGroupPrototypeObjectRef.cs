using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Typed reference to a prototype; Target is null when the reference cannot be resolved.
    /// </summary>
    public interface IModeDeclarationGroupPrototypeObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {

         /// <summary>
         /// Gets or sets the Dest.
         /// </summary>
         /// <value>The Dest.</value>

         ModeDeclarationGroupPrototypeSubtypesEnum Dest { get; set; }

         /// <summary>
         /// Gets or sets a IModeDeclarationGroupPrototype by its IModeDeclarationGroupPrototypeObjectRef.
         /// </summary>
         /// <returns>The IModeDeclarationGroupPrototype, or null if no IModeDeclarationGroupPrototype could be found.</returns>
         IModeDeclarationGroupPrototype Target{ get;set;}
    }
}
