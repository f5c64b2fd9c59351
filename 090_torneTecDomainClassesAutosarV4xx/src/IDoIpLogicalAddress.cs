/*
 * Identifiable element wrapping a single logical address, held as a string rather than a number.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpLogicalAddress : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		string LogicalAddress { get; set; }
	}
}
