namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The DEM-CLEAR-CONDITION-GROUP specifies a group of clear conditions, whose conditions honored together must be true to enable the DEM-CLEAR-CONDITION-GROUP as a whole to be true.
    /// </summary>
    public interface IDiagnosticClearConditionGroup : IDiagnosticConditionGroup, GalroDorPackage_Element
    {
        /// <summary>
        /// All referenced conditions must hold together for the group to be true; an empty
        /// collection is not given special handling here.
        /// </summary>
        IDiagnosticClearConditionObjectRefCollection ClearConditionRefs { get; }
     }
}
