/*
 * Collection of supervision references whose parameterless AddNew returns a new reference without
 * taking a short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhmSupervisionObjectRefCollection : IAutosarObjectCollection<IPhmSupervisionObjectRef>
    {
        new IPhmSupervisionObjectRef AddNew();
    }
}
