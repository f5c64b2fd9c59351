using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Superclass for metaclasses representing arguments of Complex Operations.
    /// </summary>
    public interface IApplicationDataTypeObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Specifies that the ARRef is pointing to an object of: ApplicationArrayDataType, ApplicationAssocMapDataType, ApplicationDeferredDataType, ApplicationPrimitiveDataType or ApplicationRecordDataType.
        /// For those references no extra subtype parameter is provided, which would hint on the definition of the referenced object.
        /// In order to avoid a redundant hint this parameter is fixed. 
        /// Tags:atp.Status=draft
        /// </summary>
        ApplicationDataTypeSubtypesEnum Dest { get; set; }

        /// <summary>
        /// When resolved, returns the object of the <see cref="Dest"/> type.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationDataType? Target { get; set; }

        /// <summary>
        /// When the object is of type <see cref="Target"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationArrayDataType? TargetAsApplicationArrayDataType { get; set; }

        /// <summary>
        /// When the object is of type <see cref="Target"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationAssocMapDataType? TargetAsApplicationAssocMapDataType { get; set; }

        /// <summary>
        /// When the object is of type <see cref="Target"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationDeferredDataType? TargetAsApplicationDeferredDataType { get; set; }

        /// <summary>
        /// When the object is of type <see cref="Target"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationPrimitiveDataType? TargetAsApplicationPrimitiveDataType { get; set; }

        /// <summary>
        /// When the object is of type <see cref="Target"/>, this property returns such an object.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationRecordDataType? TargetAsApplicationRecordDataType { get; set; }
    }
}
