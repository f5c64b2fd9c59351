/*
 * Declares a mode group instance reference inside an atomic component, made of a provided port
 * context and a target mode declaration group, both get-only.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface IPModeGroupInAtomicSwcInstanceRef : IModeGroupInAtomicSwcInstanceRef, IModeAccessPoint_ModeGroupIref
    {
		IAbstractProvidedPortPrototypeObjectRef ContextPPortRef {get; }
		IModeDeclarationGroupPrototypeObjectRef TargetModeGroupRef {get; }

    }
}
