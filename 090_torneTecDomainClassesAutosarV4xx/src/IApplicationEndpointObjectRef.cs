using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Superclass for metaclasses representing arguments of Complex Operations.
    /// </summary>
    public interface IApplicationEndpointObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Specifies that the ARRef is pointing to an object of: ApplicationEndpoint.
        /// For those references no extra subtype parameter was provided, which would hint on the definition of the referenced object.
        /// In order to avoid a redundant hint this parameter is fixed. 
        /// Tags:atp.Status=draft
        /// </summary>
        ApplicationEndpointSubtypesEnum Dest { get; set; }

        /// <summary>
        /// When resolved, returns the object of the <see cref="Dest"/> type.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationEndpoint? Target { get; set; }
    }
}
