/*
 * Typed reference to a health channel status, pairing the subtype selector Dest with a
 * status-typed Target that hides the base member.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhmHealthChannelStatusObjectRef : IAutosarObjectRef
    {
        PhmHealthChannelStatusSubtypesEnum Dest { get; set; }
        new IPhmHealthChannelStatus Target { get; set; }
    }
}
