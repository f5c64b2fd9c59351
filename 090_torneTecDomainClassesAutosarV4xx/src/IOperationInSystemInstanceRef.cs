/*
 * Declares a system-level instance reference to a client-server operation, reached from a root
 * composition through component prototypes and a port.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface IOperationInSystemInstanceRef : IAtpInstanceRef
    {
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		IRootSwCompositionPrototypeObjectRef ContextCompositionRef {get; }
	    /// <summary>
	    /// This is the only collection among the steps; the composition, the port and the target
	    /// each hold one reference.
	    /// </summary>
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		ISwComponentPrototypeObjectRefCollection ContextComponentRefs {get; }
		IPortPrototypeObjectRef ContextPortRef {get; }
		IClientServerOperationObjectRef TargetOperationRef {get; }

    }
}
