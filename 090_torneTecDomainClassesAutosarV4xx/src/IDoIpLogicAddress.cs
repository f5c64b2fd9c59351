/*
 * Logic address holding a string Address and a props slot typed as
 * IDoIpLogicAddress_DoIpLogicAddressProps, alongside separate target and tester props properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpLogicAddress : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		string Address { get; set; }
		/// <summary>
		/// IDoIpLogicTesterAddressProps derives from this slot type, so tester props fit here. The
		/// two Create methods build target or tester props, each with an optional short name.
		/// </summary>
		IDoIpLogicAddress_DoIpLogicAddressProps DoIpLogicAddressProps { get; set; }
		IDoIpLogicTargetAddressProps DoIpLogicTargetAddressProps { get; set; }
		IDoIpLogicTesterAddressProps DoIpLogicTesterAddressProps { get; set; }
		IDoIpLogicTargetAddressProps CreateDoIpLogicAddressPropsAsDoIpLogicTargetAddressProps(string shortName = null);
		IDoIpLogicTesterAddressProps CreateDoIpLogicAddressPropsAsDoIpLogicTesterAddressProps(string shortName = null);
	}
}
