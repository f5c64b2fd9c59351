/*
 * Collection of physical channel references; AddNew takes no short name and returns a new typed
 * reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhysicalChannelObjectRefCollection : IAutosarObjectCollection<IPhysicalChannelObjectRef>
    {
        new IPhysicalChannelObjectRef AddNew();
    }
}
