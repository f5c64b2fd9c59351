/*
 * Holds gateways by short name through a get/set indexer. AddNew takes an optional name defaulting
 * to null.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeGatewayCollection: IAutosarObjectCollection<IGlobalTimeGateway>
	{


		IGlobalTimeGateway this[
		String shortName]{ get;  set; } 
		IGlobalTimeGateway AddNew(String shortName = null);
		}
}
