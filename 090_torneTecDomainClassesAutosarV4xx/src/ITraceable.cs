/*
 * Identifiable element carrying TraceRefs, a read-only collection of references to other
 * ITraceable elements.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITraceable : IIdentifiable, IMultilanguageReferrable
    {
        V4xx.ITraceableObjectRefCollection TraceRefs { get; }
    }
}
