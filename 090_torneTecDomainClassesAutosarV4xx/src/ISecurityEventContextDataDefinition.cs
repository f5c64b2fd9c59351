namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecurityEventContextDataDefinition</b> that represents the definition of the contextual data captured with a<br/>
    /// Security Event.<br/>
    /// Atp.recommendedPackage = SecurityEventContextDataDefinitions</summary>
    /// <remarks>Mapped to XML as Rpy:RpyIdsDataModel:Autosar::ids::SecurityEventContextDataDefinition</remarks>
    public partial interface ISecurityEventContextDataDefinition : IIdraleZaElement, GalroDorPackage_Element, IIdentifiable, IReferrable, IUploadableDesignElement, IUploadablePackageElement
    {
        /// <summary>
        /// Top-level data elements; each one may nest more through NestedContextDatas.
        /// </summary>
        ISecurityEventContextDataElementCollection ContextDataElements { get; }
        /// <summary>
        /// Version kept as free text.
        /// </summary>
        string Version { get; set; }
    }
}
