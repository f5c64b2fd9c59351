/*
 * Holds a domain's slaves of the Can, Eth, Fr and UserDefined kinds. It mirrors the masters
 * collection: a typed get/set indexer by short name, GetSubcollection<TSub>, and AddNew per kind.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeDomain_SlavesCollection: IAutosarObjectCollection<IGlobalTimeDomain_Slave>
	{


		IGlobalTimeDomain_Slave this[
		String shortName]{ get;  set; } 

		IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IGlobalTimeDomain_Slave;
		/// <summary>
		/// As with masters, shortName is optional and defaults to null.
		/// </summary>
		TT AddNew<TT>(String shortName = null) where TT: class, IGlobalTimeDomain_Slave;
		IGlobalTimeCanSlave AddNewGlobalTimeCanSlave(String shortName = null);
		IGlobalTimeEthSlave AddNewGlobalTimeEthSlave(String shortName = null);
		IGlobalTimeFrSlave AddNewGlobalTimeFrSlave(String shortName = null);
		IUserDefinedGlobalTimeSlave AddNewUserDefinedGlobalTimeSlave(String shortName = null);
	}
}
