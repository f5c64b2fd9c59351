/*
 * Declares a trigger instance reference inside an atomic component type, made of a provided port
 * context and a target trigger.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface IPTriggerInAtomicSwcTypeInstanceRef : ITriggerInAtomicSwcInstanceRef
    {
		IAbstractProvidedPortPrototypeObjectRef ContextPPortRef {get; }
		ITriggerObjectRef TargetTriggerRef {get; }

    }
}
