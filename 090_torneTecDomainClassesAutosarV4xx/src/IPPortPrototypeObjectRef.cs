/*
 * Declares a reference to a provided port prototype whose Dest subtype enum and Target object are
 * both settable. The attribute ties Target to the port's Ref member.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface IPPortPrototypeObjectRef : IAutosarObjectRef, IRef
    {
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		PPortPrototypeSubtypesEnum Dest {get; set;}

        [OppositeOf(reference = typeof(IPPortPrototype), opposite = "Ref", isNullAllowed = true)]
		IPPortPrototype Target {get; set;}

    }
}
