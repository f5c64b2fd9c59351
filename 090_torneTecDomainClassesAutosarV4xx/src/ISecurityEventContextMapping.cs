namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecurityEventContextMapping</b> that represents a mapping between context data and families of Security Events<br/>
    /// without tying it to a particular implementation (SecurityEventType).</summary>
    /// <remarks>Mapped to XML as Rpy:RpyIdsDataModel:Autosar::ids::SecurityEventContextMapping</remarks>
    public partial interface ISecurityEventContextMapping : IIdraleZaElement
    {
        /// <summary>Reference to the abstract SecurityEventFilters for which the context mapping should be applied.</summary>
        ISecurityEventFilterChainRefConditionalCollection FilterChains { get; }
        /// <summary>Reference to the Idsm instances on which this configuration step is applicable.</summary>
        IIdsmInstanceRefConditionalCollection IdsmInstances { get; }
        /// <summary>
        /// Security events this mapping applies to; filters and Idsm instances above narrow the
        /// scope.
        /// </summary>
        ISecurityEventContextPropsCollection MappedSecurityEvents { get; }
    }
}
