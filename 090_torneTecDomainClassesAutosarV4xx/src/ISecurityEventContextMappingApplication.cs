namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecurityEventContextMappingApplication</b> that represents a mapping between context data and families of Security Events<br/>
    /// without tying it to a particular implementation (SecurityEventType), with specific context data for an affected application.</summary>
    /// <remarks>Mapped to XML as Rpy:RpyIdsDataModel:Autosar::ids::SecurityEventContextMappingApplication</remarks>
    public partial interface ISecurityEventContextMappingApplication : ISecurityEventContextMapping, IIdsMapping, GalroDorPackage_Element, IIdentifiable, IReferrable, IUploadableDesignElement, IUploadablePackageElement
    {
        /// <summary>
        /// Application named as free text, not as a reference.
        /// </summary>
        string AffectedApplication { get; set; }
    }
}
