/*
 * Declares a provided port prototype whose only own member is a get-only reference to the port
 * interface it provides. Everything else comes from seven base interfaces.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
	[AtpDerived(atpBase = typeof(IPortPrototype), atpType = AtpType.Class)]
    [AtpDerived(atpBase = typeof(IAtpBlueprintable), atpType = AtpType.Interface)]
    [AtpDerived(atpBase = typeof(IAtpFeature), atpType = AtpType.Interface)]
    [AtpDerived(atpBase = typeof(IAtpPrototype), atpType = AtpType.Interface)]
    [AtpDerived(atpBase = typeof(IHasVariationPoint), atpType = AtpType.Interface)]
    [AtpDerived(atpBase = typeof(IAbstractProvidedPortPrototype), atpType = AtpType.Class)]
    [AtpDerived(atpBase = typeof(ISwComponentType_Port), atpType = AtpType.Interface)]
    public interface IPPortPrototype : IPortPrototype, IAtpBlueprintable, IAtpFeature, IAtpPrototype, IHasVariationPoint, IAbstractProvidedPortPrototype, ISwComponentType_Port
    {
        [OppositeOf(reference = typeof(IPortInterface), opposite = "ProvidedPort", isNullAllowed = true)]
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		IPortInterfaceObjectRef ProvidedInterfaceTref {get; }

    }
}
