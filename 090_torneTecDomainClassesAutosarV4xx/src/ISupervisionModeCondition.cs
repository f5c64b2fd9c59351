using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A condition to be met in order to activate a certain supervision
    /// configuration (see [[SupervisionMode]]).
    /// 
    /// The condition is defined by references to referenceable state
    /// conditions via SupervisionModeConditionRequirementRefs.
    /// </summary>
    public partial interface ISupervisionModeCondition : IIdentifiable
    {
        /// <summary>
        /// Get-only; add or remove state references through the returned collection rather than by
        /// assigning a new one.
        /// </summary>
        IFunctionGroupPhmStateReferenceCollection StateReferences { get; }
    }
}
