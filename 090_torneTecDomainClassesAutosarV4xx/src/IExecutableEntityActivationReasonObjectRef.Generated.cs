/*
 * Declares a reference to an activation reason that carries a subtype enum and a Target hiding the
 * base one.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutableEntityActivationReasonObjectRef: IAutosarObjectRef, IRef
    {
        ExecutableEntityActivationReasonSubtypesEnum Dest { get; set; }
        new IExecutableEntityActivationReason Target { get; set; }
    }
}
