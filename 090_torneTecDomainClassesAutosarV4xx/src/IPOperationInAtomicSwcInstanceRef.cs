/*
 * Declares an operation instance reference inside an atomic component, made of a provided port
 * context and a target operation, both get-only.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface IPOperationInAtomicSwcInstanceRef : IOperationInAtomicSwcInstanceRef
    {
		IAbstractProvidedPortPrototypeObjectRef ContextPPortRef {get; }
		IClientServerOperationObjectRef TargetProvidedOperationRef {get; }

    }
}
