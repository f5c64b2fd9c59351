using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Superclass for metaclasses representing arguments of Complex Operations.
    /// </summary>
    public interface IApplicationCompositeElementDataPrototypeObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Specifies that the ARRef is pointing to an object of: ApplicationArrayElement, ApplicationAssocMapElement or ApplicationRecordElement.
        /// For those references no extra subtype parameter is provided, which would hint on the definition of the referenced object.
        /// In order to avoid a redundant hint this parameter is fixed. 
        /// Tags:atp.Status=draft
        /// </summary>
        ApplicationCompositeElementDataPrototypeSubtypesEnum Dest { get; set; }

        /// <summary>
        /// When resolved, returns the object of the <see cref="Dest"/> type.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationCompositeElementDataPrototype? Target { get; set; }

        /// <summary>
        /// When the object is of type <see cref="Target"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationArrayElement? TargetAsApplicationArrayElement { get; set; }

        /// <summary>
        /// When the object is of type <see cref="Target"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationAssocMapElement? TargetAsApplicationAssocMapElement { get; set; }

        /// <summary>
        /// When the object is of type <see cref="Target"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationRecordElement? TargetAsApplicationRecordElement { get; set; }
    }
}
