/*
 * Declares a referrable descriptor that groups port assignments, mapping-set references, data
 * mappings, block needs, and RAM and ROM block prototypes. Collections are get-only and are
 * changed through their own members. Single children have setters and Create factories.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INvBlockDescriptor : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint
	{
		IRoleBasedPortAssignmentCollection ClientServerPorts { get; }

		IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs { get; }

		IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs { get; }

		IInstantiationDataDefPropsCollection InstantiationDataDefPropss { get; }

		IModeSwitchEventTriggeredActivityCollection ModeSwitchEventTriggeredActivitys { get; }

		INvBlockDataMappingCollection NvBlockDataMappings { get; }

		INvBlockNeeds NvBlockNeeds { get; set; }

		IVariableDataPrototype RamBlock { get; set; }

		IParameterDataPrototype RomBlock { get; set; }

		string SupportDirtyFlag { get; set; }

		/// <summary>
		/// Get-only and without a factory, unlike the other single-valued members.
		/// </summary>
		ITimingEventObjectRef TimingEventRef { get; }

		IRoleBasedDataAssignmentCollection WritingStrategys { get; }

		IRoleBasedDataAssignment WritingStrategyRole { get; set; }
		/// <summary>
		/// These factories take an optional short name that defaults to null;
		/// CreateWritingStrategyRole takes no name.
		/// </summary>
		INvBlockNeeds CreateNvBlockNeeds(string shortName = null);
		IVariableDataPrototype CreateRamBlock(string shortName = null);
		IParameterDataPrototype CreateRomBlock(string shortName = null);
		IRoleBasedDataAssignment CreateWritingStrategyRole();
	}
}
