/*
 * Holds a domain's props objects of the Can, Eth and Fr kinds. Items are added through generic
 * AddNew<TT> or the three named AddNew methods, none of which takes a short name.
 * GetSubcollection<TSub> narrows the view to a single kind.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeDomain_GlobalTimeDomainPropertysCollection: IAutosarObjectCollection<IGlobalTimeDomain_GlobalTimeDomainProperty>
	{


		/// <summary>
		/// A get-only lookup by short name, typed as IAutosarReferrableObject.
		/// </summary>
		IAutosarReferrableObject this[
		String shortName]{ get; }

		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IGlobalTimeDomain_GlobalTimeDomainProperty;
		TT AddNew<TT>() where TT: class, IGlobalTimeDomain_GlobalTimeDomainProperty;
		ICanGlobalTimeDomainProps AddNewCanGlobalTimeDomainProps();
		IEthGlobalTimeDomainProps AddNewEthGlobalTimeDomainProps();
		IFrGlobalTimeDomainProps AddNewFrGlobalTimeDomainProps();
	}
}
