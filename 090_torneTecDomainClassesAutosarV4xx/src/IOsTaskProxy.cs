/*
 * Declares a task proxy element with an optional period, an optional preemptability and a text
 * priority.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface IOsTaskProxy : IPackageableElement, IHasVariationPoint
    {
		double Period {get; set;}
		bool HasPeriod {get; set;}
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		OsTaskPreemptabilityEnum Preemptability {get; set;}
		bool HasPreemptability {get; set;}
		/// <summary>
		/// Priority is text rather than a number, so this type enforces no ordering or range on it.
		/// </summary>
		string Priority {get; set;}

    }
}
