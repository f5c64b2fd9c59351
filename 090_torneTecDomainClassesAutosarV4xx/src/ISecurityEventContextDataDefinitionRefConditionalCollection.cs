namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for collections that contain <see cref="ISecurityEventContextDataDefinitionRefConditional"/> objects.</summary>
    /// <remarks>Mapped to XML as Rpy:RpyIdsDataModel:Autosar::referredBuildingBlocks::SecurityEventContextDataDefinitionRefConditional</remarks>
    public partial interface ISecurityEventContextDataDefinitionRefConditionalCollection : IAutosarObjectCollection<ISecurityEventContextDataDefinitionRefConditional>
    {
        /// <summary>
        /// Entries are unnamed, so lookup yields the general referrable type.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Adds an unnamed entry.
        /// </summary>
        ISecurityEventContextDataDefinitionRefConditional AddNew();
    }
}
