/*
 * Holds conditional sub-domain references. Its shortName indexer is get-only and returns the base
 * IAutosarReferrableObject, not the element type.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeDomainRefConditionalCollection: IAutosarObjectCollection<IGlobalTimeDomainRefConditional>
	{

		IGlobalTimeDomainRefConditional AddNew();

			IAutosarReferrableObject this[
			String shortName]{ get; }
	}
}
