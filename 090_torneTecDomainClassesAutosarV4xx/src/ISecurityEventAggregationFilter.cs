namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecurityEventAggregationFilter</b> that represents the used to drop Security Events that would otherwise<br/>
    /// flood the network with too high traffic.</summary>
    /// <remarks>Mapped to XML as Rpy:RpyIdsDataModel:Autosar::ids::SecurityEventAggregationFilter</remarks>
    public partial interface ISecurityEventAggregationFilter : IAbstractSecurityEventFilter
    {
        /// <summary>
        /// Only meaningful while HasContextDataSource is true.
        /// </summary>
        SecurityEventContextDataSourceEnum ContextDataSource { get; set; }
        bool HasContextDataSource { get; set; }
        /// <summary>
        /// Double, with presence tracked separately because a double has no null state.
        /// </summary>
        double MinimumIntervalLength { get; set; }
        /// <summary>
        /// False means no interval is set, which is not the same as 0.
        /// </summary>
        bool HasMinimumIntervalLength { get; set; }
    }
}
