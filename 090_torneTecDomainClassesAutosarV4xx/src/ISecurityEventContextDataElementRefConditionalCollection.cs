namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for collections that contain <see cref="ISecurityEventContextDataElementRefConditional"/> objects.</summary>
    /// <remarks>Mapped to XML as Rpy:RpyIdsDataModel:Autosar::referredBuildingBlocks::SecurityEventContextDataElementRefConditional</remarks>
    public partial interface ISecurityEventContextDataElementRefConditionalCollection : IAutosarObjectCollection<ISecurityEventContextDataElementRefConditional>
    {
        /// <summary>
        /// Entries are unnamed, so lookup yields the general referrable type.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Adds an unnamed entry.
        /// </summary>
        ISecurityEventContextDataElementRefConditional AddNew();
    }
}
