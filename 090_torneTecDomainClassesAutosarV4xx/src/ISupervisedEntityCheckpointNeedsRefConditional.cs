using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a meta-class capturing SupervisedEntityCheckpoints that are referenced by a
    /// SupervisedEntity with need of alive supervision.
    /// </summary>
    public partial interface ISupervisedEntityCheckpointNeedsRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// Refers a supervised entity checkpoint that is used by a
        /// supervised entity.
        /// </summary>
        ISupervisedEntityCheckpointNeedsObjectRef SupervisedEntityCheckpointNeedsRef { get; }
    }
}
