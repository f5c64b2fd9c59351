using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Superclass for metaclasses representing arguments of Complex Operations.
    /// </summary>
    public interface IApplicationErrorObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Specifies that the ARRef is pointing to an object of: ApplicationError.
        /// For those references no extra subtype parameter was provided, which would hint on the definition of the referenced object.
        /// In order to avoid a redundant hint this parameter is fixed. 
        /// Tags:atp.Status=draft
        /// </summary>
        ApplicationErrorSubtypesEnum Dest { get; set; }

        /// <summary>
        /// When resolved, returns the object of the <see cref="Dest"/> type.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationError? Target { get; set; }
    }
}
