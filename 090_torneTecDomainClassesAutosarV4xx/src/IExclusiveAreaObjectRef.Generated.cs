/*
 * Declares a reference to an exclusive area that carries a subtype enum and a Target typed as
 * IExclusiveArea.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExclusiveAreaObjectRef: IAutosarObjectRef, IRef
    {
        ExclusiveAreaSubtypesEnum Dest { get; set; }
        new IExclusiveArea Target { get; set; }
    }
}
