/*
 * Design-level settings that keep the protocol version, entity identifier and byte limits as
 * strings. They also hold one logical address object and get-only lists of network interface
 * designs and request configuration designs.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpFunctionalClusterDesign : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		IDoIpLogicalAddress DoIpLogicalAddress { get; set; }
		string DoIpProtocolVersion { get; set; }
		string Eid { get; set; }
		string EntityStatusMaxByteFieldUse { get; set; }
		string MaxRequestBytes { get; set; }
		IDoIpNetworkConfigurationDesignCollection NetworkInterfaces { get; }
		IDoIpRequestConfigurationDesignCollection RequestConfigurationDesigns { get; }
		/// <summary>
		/// CreateDoIpLogicalAddress takes an optional short name that defaults to null.
		/// </summary>
		IDoIpLogicalAddress CreateDoIpLogicalAddress(string shortName = null);
	}
}
