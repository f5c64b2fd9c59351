/*
 * Declares a reference to a task proxy, where Dest holds the subtype enum and Target the referred
 * object, and both are settable.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface IOsTaskProxyObjectRef : IAutosarObjectRef, IRef
    {
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		OsTaskProxySubtypesEnum Dest {get; set;}

        /// <summary>
        /// The attribute names the proxy's Ref member as the opposite side and sets isNullAllowed.
        /// </summary>
        [OppositeOf(reference = typeof(IOsTaskProxy), opposite = "Ref", isNullAllowed = true)]
		IOsTaskProxy Target {get; set;}

    }
}
