namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecureCommunicationPropsSet</b> that represents the specification of a set of secure communication properties.</summary>
    /// <remarks>Mapped to XML as Rpy:RpyTrafficShapingDataModel:Autosar::communicationConcept::SecureCommunicationPropsSet</remarks>
    public partial interface ISecureCommunicationPropsSet : IFibexElement, GalroDorPackage_Element, IIdentifiable, IReferrable
    {
        /// <summary>
        /// Spelled with a double s as the plural; keep the name for callers.
        /// </summary>
        ISecureCommunicationAuthenticationPropsCollection AuthenticationPropss { get; }
        /// <summary>
        /// Freshness props that secured PDUs refer to through FreshnessPropsRef.
        /// </summary>
        ISecureCommunicationFreshnessPropsCollection FreshnessPropss { get; }
    }
}
