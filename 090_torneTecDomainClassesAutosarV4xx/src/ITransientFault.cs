/*
 * Traced failure, also an error tracer needs item, that carries a collection of possible error
 * reactions.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransientFault : IIdentifiable, IMultilanguageReferrable, ITracedFailure, IHasVariationPoint, IErrorTracerNeeds_TracedFailure
    {
        V4xx.IPossibleErrorReactionCollection PossibleErrorReactions { get; }
    }
}
