/*
 * Declares a provided port instance reference inside a composition. It uses one component
 * prototype as context and the target port, both get-only references.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface IPPortInCompositionInstanceRef : IPortInCompositionTypeInstanceRef, ITdEventVfbPort_PortPrototypeIref, IDelegationSwConnector_InnerPortIref
    {
        [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		ISwComponentPrototypeObjectRef ContextComponentRef {get; }
		IAbstractProvidedPortPrototypeObjectRef TargetPPortRef {get; }

    }
}
