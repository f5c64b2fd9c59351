namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecurityEventContextDataDefinitionRefConditional</b> that represents attribute set for need for referencing the meta class <b>SecurityEventContextDataDefinition</b>.</summary>
    /// <remarks>Mapped to XML as Rpy:RpyIdsDataModel:Autosar::referredBuildingBlocks::SecurityEventContextDataDefinitionRefConditional</remarks>
    public partial interface ISecurityEventContextDataDefinitionRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// Reference whose use depends on the variation point.
        /// </summary>
        ISecurityEventContextDataDefinitionObjectRef SecurityEventContextDataDefinitionRef { get; }
    }
}
