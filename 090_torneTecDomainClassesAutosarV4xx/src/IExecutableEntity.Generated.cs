/*
 * Declares an executable entity that groups activation reasons, exclusive area references, nesting
 * orders, reentrancy and start interval settings, and an address method reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutableEntity: IIdentifiable
    {
        IExecutableEntityActivationReasonCollection ActivationReasons { get; }
        /// <summary>
        /// Exclusive areas appear in two forms here: as conditional entries, and as plain
        /// references on the next line. RunsInsides and RunsInsideExclusiveAreaRefs below follow
        /// the same pattern.
        /// </summary>
        IExclusiveAreaRefConditionalCollection CanEnters { get; }
        IExclusiveAreaObjectRefCollection CanEnterExclusiveAreaRefs { get; }
        IExclusiveAreaNestingOrderObjectRefCollection ExclusiveAreaNestingOrderRefs { get; }
        double MinimumStartInterval { get; set; }
        bool HasMinimumStartInterval { get; set; }
        ReentrancyLevelEnum ReentrancyLevel { get; set; }
        bool HasReentrancyLevel { get; set; }
        IExclusiveAreaRefConditionalCollection RunsInsides { get; }
        IExclusiveAreaObjectRefCollection RunsInsideExclusiveAreaRefs { get; }
        ISwAddrMethodObjectRef SwAddrMethodRef { get; }
    }
}
