/*
 * Declares an instance reference to a provided port prototype within a software cluster design. It
 * is reached from a root cluster design prototype through component prototypes to the target port.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface IPPortPrototypeInSoftwareClusterDesignInstanceRef : IAbstractPortPrototypeInSoftwareClusterDesignInstanceRef
    {
        [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		IRootSwClusterDesignComponentPrototypeObjectRef ContextRootSwClusterDesignComponentPrototypeRef {get; }
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs {get; }
		IPPortPrototypeObjectRef TargetPPortPrototypeRef {get; }

    }
}
