namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecurityEventContextDataElementRefConditional</b> that represents attribute set for need for referencing the meta class <b>SecurityEventContextDataElement</b>.</summary>
    /// <remarks>Mapped to XML as Rpy:RpyIdsDataModel:Autosar::referredBuildingBlocks::SecurityEventContextDataElementRefConditional</remarks>
    public partial interface ISecurityEventContextDataElementRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// Reference whose use depends on the variation point.
        /// </summary>
        ISecurityEventContextDataElementObjectRef SecurityEventContextDataElementRef { get; }
    }
}
