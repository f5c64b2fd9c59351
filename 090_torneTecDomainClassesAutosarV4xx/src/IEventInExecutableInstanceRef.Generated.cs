/*
 * Declares an instance reference that reaches its target event through a chain of context
 * references. The chain runs through a root component prototype, a list of component prototypes
 * and a required port prototype.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IEventInExecutableInstanceRef: IAtpInstanceRef, IAutosarDataPrototypeInExecutableInstanceRef
    {
        IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef { get; }
        ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs { get; }
        IRPortPrototypeObjectRef ContextRPortPrototypeRef { get; }
        IVariableDataPrototypeObjectRef TargetEventRef { get; }
    }
}
