/*
 * Declares a reference to an executable that carries a subtype enum and a Target typed as
 * IExecutable.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutableObjectRef: IAutosarObjectRef, IRef
    {
        ExecutableSubtypesEnum Dest { get; set; }
        new IExecutable Target { get; set; }
    }
}
