/*
 * Holds a domain's masters of the Can, Eth, Fr and UserDefined kinds. Items are added through
 * generic AddNew<TT> or a named AddNew per kind, and GetSubcollection<TSub> narrows the view to a
 * single kind.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeDomain_GlobalTimeMastersCollection: IAutosarObjectCollection<IGlobalTimeDomain_GlobalTimeMaster>
	{


		/// <summary>
		/// Unlike the props collection, this indexer returns the element type and also has a
		/// setter.
		/// </summary>
		IGlobalTimeDomain_GlobalTimeMaster this[
		String shortName]{ get;  set; } 

		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IGlobalTimeDomain_GlobalTimeMaster;
		/// <summary>
		/// Every AddNew variant takes an optional shortName, defaulting to null.
		/// </summary>
		TT AddNew<TT>(String shortName = null) where TT: class, IGlobalTimeDomain_GlobalTimeMaster;
		IGlobalTimeCanMaster AddNewGlobalTimeCanMaster(String shortName = null);
		IGlobalTimeEthMaster AddNewGlobalTimeEthMaster(String shortName = null);
		IGlobalTimeFrMaster AddNewGlobalTimeFrMaster(String shortName = null);
		IUserDefinedGlobalTimeMaster AddNewUserDefinedGlobalTimeMaster(String shortName = null);
	}
}
