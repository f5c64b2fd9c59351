namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecurityEventContextDataElement</b> that represents dataTypes within the scope of IDS.</summary>
    /// <remarks>Mapped to XML as Rpy:RpyIdsDataModel:Autosar::ids::SecurityEventContextDataElement</remarks>
    public partial interface ISecurityEventContextDataElement : IIdentifiable, IHasVariationPoint
    {
        /// <summary>
        /// Kept as a string rather than a number.
        /// </summary>
        string MaxLength { get; set; }
        /// <summary>
        /// Same collection type as the parent, so elements can nest to any depth.
        /// </summary>
        ISecurityEventContextDataElementCollection NestedContextDatas { get; }
        /// <summary>
        /// Can be set directly, or built with CreateNetworkRepresentation.
        /// </summary>
        ISwDataDefProps NetworkRepresentation { get; set; }

        /// <summary>
        /// Read-only reference object pointing to the report instance definition.
        /// </summary>
        ISecurityEventReportInstanceDefinitionObjectRef SecurityEventReportInstanceDefinitionRef { get; }
        ISwDataDefProps CreateNetworkRepresentation();
    }
}
