/*
 * Declares a reference to an exclusive area nesting order that carries a subtype enum and a typed
 * Target.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExclusiveAreaNestingOrderObjectRef: IAutosarObjectRef, IRef
    {
        ExclusiveAreaNestingOrderSubtypesEnum Dest { get; set; }
        new IExclusiveAreaNestingOrder Target { get; set; }
    }
}
