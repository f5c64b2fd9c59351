/*
 * Declares a reference to an executable entity that carries a subtype enum and a typed Target.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutableEntityObjectRef: IAutosarObjectRef, IRef
    {
        ExecutableEntitySubtypesEnum Dest { get; set; }
        new IExecutableEntity Target { get; set; }
        /// <summary>
        /// Four typed accessors sit beside the general Target, one for each entity kind named, and
        /// each has its own getter and setter.
        /// </summary>
        IBswCalledEntity TargetAsBswCalledEntity { get; set; }
        IBswInterruptEntity TargetAsBswInterruptEntity { get; set; }
        IBswSchedulableEntity TargetAsBswSchedulableEntity { get; set; }
        IRunnableEntity TargetAsRunnableEntity { get; set; }
    }
}
