/*
 * Declares an instance reference to a provided port prototype within an executable. It uses a root
 * component prototype and nested component prototypes as context, with the target port prototype
 * at the end.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface IPPortPrototypeInExecutableInstanceRef : IAbstractPortPrototypeInExecutableInstanceRef
    {
        [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef {get; }
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		ISwComponentPrototypeObjectRefCollection ContextComponentPrototypeRefs {get; }
		IPPortPrototypeObjectRef TargetPPortPrototypeRef {get; }

    }
}
