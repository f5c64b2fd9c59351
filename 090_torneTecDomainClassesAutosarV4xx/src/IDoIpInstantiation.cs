/*
 * Module instantiation that points at a functional cluster design through DoIpDesignRef. It
 * repeats several design fields as plain strings and holds get-only lists of network and request
 * configurations.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDoIpInstantiation : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IAdaptiveModuleInstantiation, INonOsModuleInstantiation, IMachine_ModuleInstantiation
	{
		IDoIpFunctionalClusterDesignObjectRef DoIpDesignRef { get; }
		string Eid { get; set; }
		string EntityStatusMaxByteFieldUse { get; set; }
		string Gid { get; set; }
		string GidInvalidityPattern { get; set; }
		/// <summary>
		/// LogicalAddress is a plain string here, whereas IDoIpFunctionalClusterDesign holds an
		/// IDoIpLogicalAddress object.
		/// </summary>
		string LogicalAddress { get; set; }
		string MaxRequestBytes { get; set; }
		/// <summary>
		/// NetworkInterfaces holds IDoIpNetworkConfiguration entries, which are not identifiable,
		/// so that collection's AddNew takes no short name.
		/// </summary>
		IDoIpNetworkConfigurationCollection NetworkInterfaces { get; }
		IDoIpRequestConfigurationCollection RequestConfigurations { get; }
		string VinInvalidityPattern { get; set; }
	}
}
