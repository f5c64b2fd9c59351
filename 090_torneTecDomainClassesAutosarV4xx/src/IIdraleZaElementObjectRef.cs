namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// References an IdraleZaElement. Multiplicity: 0..1.
    /// </summary>
    public partial interface IIdraleZaElementObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        // Properties
        /// <summary>
        /// (Derived attribute that represents the role '/*' in requests)
        /// </summary>
        IdraleZaElementSubtypesEnum Dest { get; set; }

        /// <summary>
        /// (Derived role that represents the role '/*' in requests)
        /// Target of the reference.
        /// </summary>
        IIdraleZaElement Target { get; set; }

        /// <summary>
        /// (The role '/Idsm' represents the role '/*' in requests) Target of the reference.
        /// </summary>
        IIdsmInstance TargetAsIdsmInstance { get; set; }

        /// <summary>
        /// (The role '/Properties' represents the role '/*' in requests) Target of the reference.
        /// </summary>
        IIdsmProperties TargetAsIdsmProperties { get; set; }

        /// <summary>
        /// (The role '/SecurityEventContextDataDefinition' represents the role '/*' in requests) Target of the reference.
        /// </summary>
        ISecurityEventContextDataDefinition TargetAsSecurityEventContextDataDefinition { get; set; }

        /// <summary>
        /// (The role '/SecurityEventContextMappingApplication' represents the role '/*' in requests) Target of the reference.
        /// </summary>
        ISecurityEventContextMappingApplication TargetAsSecurityEventContextMappingApplication { get; set; }

        /// <summary>
        /// (The role '/SecurityEventContextMappingBswModule' represents the role '/*' in requests) Target of the reference.
        /// </summary>
        ISecurityEventContextMappingBswModule TargetAsSecurityEventContextMappingBswModule { get; set; }

        /// <summary>
        /// (The role '/SecurityEventContextMappingCommConnector' represents the role '/*' in requests) Target of the reference.
        /// </summary>
        ISecurityEventContextMappingCommConnector TargetAsSecurityEventContextMappingCommConnector { get; set; }

        /// <summary>
        /// (The role '/SecurityEventContextMappingFunctionalCluster' represents the role '/*' in requests) Target of the reference.
        /// </summary>
        ISecurityEventContextMappingFunctionalCluster TargetAsSecurityEventContextMappingFunctionalCluster { get; set; }

        /// <summary>
        /// (The role '/SecurityEventDefinition' represents the role '/*' in requests) Target of the reference.
        /// </summary>
        ISecurityEventDefinition TargetAsSecurityEventDefinition { get; set; }

        /// <summary>
        /// (The role '/SecurityEventFilterChain' represents the role '/*' in requests) Target of the reference.
        /// </summary>
        ISecurityEventFilterChain TargetAsSecurityEventFilterChain { get; set; }

        /// <summary>
        /// (The role '/SecurityEventReportInstanceDefinition' represents the role '/*' in requests) Target of the reference.
        /// </summary>
        ISecurityEventReportInstanceDefinition TargetAsSecurityEventReportInstanceDefinition { get; set; }

        /// <summary>
        /// (The role '/SecurityEventReportInstanceValue' represents the role '/*' in requests) Target of the reference.
        /// </summary>
        ISecurityEventReportInstanceValue TargetAsSecurityEventReportInstanceValue { get; set; }
    }
}
