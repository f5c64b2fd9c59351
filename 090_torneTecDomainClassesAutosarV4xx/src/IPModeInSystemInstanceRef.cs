/*
 * Declares a system-level instance reference to a single mode. The mode is reached from a root
 * composition through component prototypes, a provided port and a mode declaration group.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface IPModeInSystemInstanceRef : IAtpInstanceRef
    {
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		IRootSwCompositionPrototypeObjectRef ContextCompositionRef {get; }
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		ISwComponentPrototypeObjectRefCollection ContextComponentRefs {get; }
		IAbstractProvidedPortPrototypeObjectRef ContextPPortRef {get; }
		/// <summary>
		/// The group serves only as context; the target is one mode declaration within it.
		/// </summary>
		IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupRef {get; }
		IModeDeclarationObjectRef TargetModeRef {get; }

    }
}
