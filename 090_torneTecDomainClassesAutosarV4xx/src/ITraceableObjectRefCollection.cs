/*
 * Collection of ITraceableObjectRef, the type behind ITraceable.TraceRefs.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITraceableObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITraceableObjectRef>
    {
        new ITraceableObjectRef AddNew();
    }
}
