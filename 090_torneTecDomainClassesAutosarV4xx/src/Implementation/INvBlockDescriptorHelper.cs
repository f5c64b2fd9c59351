/*
 * Builds and caches the metadata descriptor for the INvBlockDescriptor interface. It records the
 * interface's names, description, realized interfaces, and thirteen property descriptors covering
 * ports, mappings, RAM and ROM blocks, writing strategy and related settings. Construction follows
 * a fixed order: the descriptor is created and stored first, then realized interfaces are added,
 * then properties are appended. Many properties take their element type from other helpers,
 * including INvBlockDataMappingHelper, so the first read here also builds those descriptors.
 * Several collection properties are marked splitable with a split key. Those whose key includes a
 * variation-point label also record a latest binding time.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class INvBlockDescriptorHelper
	{
		/// <summary>
		/// Holds the cached descriptor. It stays null until the first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The null check makes the getter build only once. On later calls the whole block
				// is skipped and the stored instance is returned.
				if (_typeDescriptor == null)
				{
					// The field is set before the Add calls, so the first Add, which reads
					// TypeDescriptor itself, gets this instance back instead of recursing. The
					// descriptor thus realizes itself plus nine other interfaces. Any helper on
					// that list that reads this getter again during the build receives this partly
					// filled instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.INvBlockDescriptor))
					{
						XsdName = "INvBlockDescriptor",
						QualifiedName = "NvBlockDescriptor",
						Description = "Specifies the properties of exactly one NVRAM Block.",
						IsInterface = true,
						LifeCycleStatus = "valid"
					};
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpStructureElementHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpClassifierHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpFeatureHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IHasVariationPointHelper.TypeDescriptor);
					{
						// Each of the thirteen blocks calls AddNew and fills in the returned
						// descriptor, and the braces let _propertyDescriptor be reused in each
						// block. Elements here are typed by IRoleBasedPortAssignment. Bounds of
						// 0..int.MaxValue make this an optional, effectively unbounded list.
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						_propertyDescriptor.Name = "ClientServerPorts";
						_propertyDescriptor.XsdName = "CLIENT-SERVER-PORTS";
						_propertyDescriptor.QualifiedName = "NvBlockDescriptor.clientServerPort";
						_propertyDescriptor.Description = "The RoleBasedPortAssignement defines which client server port of the NvBlockSwComponentType serves for which kind of service or notification. In case of notifications one common callback function is provided by the RTE for each individual kind of notification defined by the \"role\". The aggregation of RoleBasedPortAssignment is subject to variability with the purpose to support the conditional existence of ports.";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IRoleBasedPortAssignmentHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = int.MaxValue;
						// IsSplitable marks the list as splitable, and Splitkey stores a
						// comma-separated list of paths as given. Here the paths are the role name
						// clientServerPort and clientServerPort.variationPoint.shortLabel.
						_propertyDescriptor.IsSplitable = true;
						_propertyDescriptor.Splitkey = "clientServerPort, clientServerPort.variationPoint.shortLabel";
						// LatestBindingTime is set only on the four lists whose split key includes
						// a variationPoint shortLabel: ClientServerPorts,
						// InstantiationDataDefPropss, ModeSwitchEventTriggeredActivitys and
						// NvBlockDataMappings. All four use preCompileTime.
						_propertyDescriptor.LatestBindingTime = "preCompileTime";
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// This list references constant specification mapping sets. It is
						// splitable, but its key is only the role name, with no variation-point
						// label and no binding time.
						_propertyDescriptor.Name = "ConstantValueMappingRefs";
						_propertyDescriptor.XsdName = "CONSTANT-VALUE-MAPPING-REFS";
						_propertyDescriptor.QualifiedName = "NvBlockDescriptor.constantValueMapping";
						_propertyDescriptor.Description = "Reference to the ConstantSpecificationMapping to be applied for the particular NVRAM Block";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IConstantSpecificationMappingSetObjectRefHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = int.MaxValue;
						_propertyDescriptor.IsSplitable = true;
						_propertyDescriptor.Splitkey = "constantValueMapping";
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// Same shape as the previous block, typed by IDataTypeMappingSetObjectRef,
						// with the split key dataTypeMapping.
						_propertyDescriptor.Name = "DataTypeMappingRefs";
						_propertyDescriptor.XsdName = "DATA-TYPE-MAPPING-REFS";
						_propertyDescriptor.QualifiedName = "NvBlockDescriptor.dataTypeMapping";
						_propertyDescriptor.Description = "Reference to the DataTypeMapping to be applied for the particular NVRAM Block.";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IDataTypeMappingSetObjectRefHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = int.MaxValue;
						_propertyDescriptor.IsSplitable = true;
						_propertyDescriptor.Splitkey = "dataTypeMapping";
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// Typed by IInstantiationDataDefProps. It is splitable with the same
						// two-part key pattern as ClientServerPorts, built on the
						// instantiationDataDefProps role.
						_propertyDescriptor.Name = "InstantiationDataDefPropss";
						_propertyDescriptor.XsdName = "INSTANTIATION-DATA-DEF-PROPSS";
						_propertyDescriptor.QualifiedName = "NvBlockDescriptor.instantiationDataDefProps";
						_propertyDescriptor.Description = "The purpose of InstantiationDataDefProps are the refinement of some data def properties of individual instantiations within the context of a NvBlockSwComponentType. The aggregation of InstantiationDataDefProps is subject to variability with the purpose to support the conditional existence of ports, component internal memory objects and those attributes.";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IInstantiationDataDefPropsHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = int.MaxValue;
						_propertyDescriptor.IsSplitable = true;
						_propertyDescriptor.Splitkey = "instantiationDataDefProps, instantiationDataDefProps.variationPoint.shortLabel";
						_propertyDescriptor.LatestBindingTime = "preCompileTime";
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// Typed by IModeSwitchEventTriggeredActivity, and follows the same
						// unbounded, splitable pattern with a variation-point key.
						_propertyDescriptor.Name = "ModeSwitchEventTriggeredActivitys";
						_propertyDescriptor.XsdName = "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS";
						_propertyDescriptor.QualifiedName = "NvBlockDescriptor.modeSwitchEventTriggeredActivity";
						_propertyDescriptor.Description = "This represents the collection of ModeSwitchEventTriggeredActivities related to the enclosing NvBlockDescriptor.";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IModeSwitchEventTriggeredActivityHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = int.MaxValue;
						_propertyDescriptor.IsSplitable = true;
						_propertyDescriptor.Splitkey = "modeSwitchEventTriggeredActivity, modeSwitchEventTriggeredActivity.variationPoint.shortLabel";
						_propertyDescriptor.LatestBindingTime = "preCompileTime";
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// The element type comes from INvBlockDataMappingHelper. The first read of
						// this descriptor therefore also builds the NvBlockDataMapping descriptor
						// with its six properties.
						_propertyDescriptor.Name = "NvBlockDataMappings";
						_propertyDescriptor.XsdName = "NV-BLOCK-DATA-MAPPINGS";
						_propertyDescriptor.QualifiedName = "NvBlockDescriptor.nvBlockDataMapping";
						_propertyDescriptor.Description = "Defines the mapping between the VariableDataPrototypes in the NvBlockComponents ports and the VariableDataPrototypes of the RAM Block. The aggregation of NvBlockDataMapping is subject to variability with the purpose to support the conditional existence of nv data ports.";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(INvBlockDataMappingHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = int.MaxValue;
						_propertyDescriptor.IsSplitable = true;
						_propertyDescriptor.Splitkey = "nvBlockDataMapping, nvBlockDataMapping.variationPoint.shortLabel";
						_propertyDescriptor.LatestBindingTime = "preCompileTime";
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// A single optional child typed by INvBlockNeeds. With bounds 0..1 and no
						// splitting, it sets no split key or binding time.
						_propertyDescriptor.Name = "NvBlockNeeds";
						_propertyDescriptor.XsdName = "NV-BLOCK-NEEDS";
						_propertyDescriptor.QualifiedName = "NvBlockDescriptor.nvBlockNeeds";
						_propertyDescriptor.Description = "Specifies the abstract needs on the configuration of the NVRAM Manager for the single NVRAM Block described by this NvBlockDescriptor. In addition, it may define requirements for writing strategies in an implementation of an NvBlockSwComponentType by the RTE. Please note that the attributes nDataSets and nRomBlocks are not relevant for this aggregation because the RTE will allocate just one block anyway. In a different context, however, they do make sense.";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(INvBlockNeedsHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = 1;
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// RamBlock takes IVariableDataPrototype and RomBlock below takes
						// IParameterDataPrototype. Both are 0..1, so a descriptor may carry
						// neither.
						_propertyDescriptor.Name = "RamBlock";
						_propertyDescriptor.XsdName = "RAM-BLOCK";
						_propertyDescriptor.QualifiedName = "NvBlockDescriptor.ramBlock";
						_propertyDescriptor.Description = "Defines the RAM Block of the NVRAM Block provided by NvBlockSwComponentType. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IVariableDataPrototypeHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = 1;
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						_propertyDescriptor.Name = "RomBlock";
						_propertyDescriptor.XsdName = "ROM-BLOCK";
						_propertyDescriptor.QualifiedName = "NvBlockDescriptor.romBlock";
						_propertyDescriptor.Description = "Defines the ROM Block of the NVRAM Block provided by NvBlockSwComponentType. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IParameterDataPrototypeHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = 1;
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// No element type is added here, as with the bit-mask properties of
						// NvBlockDataMapping. Only the names, the 0..1 bounds and the status are
						// set.
						_propertyDescriptor.Name = "SupportDirtyFlag";
						_propertyDescriptor.XsdName = "SUPPORT-DIRTY-FLAG";
						_propertyDescriptor.QualifiedName = "NvBlockDescriptor.supportDirtyFlag";
						_propertyDescriptor.Description = "Specifies whether calling of NvM functions for writing and/or status control of potentially modified RAM Blocks to NV memory shall be controlled by the RTE.";
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = 1;
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// An optional single reference typed by ITimingEventObjectRef.
						_propertyDescriptor.Name = "TimingEventRef";
						_propertyDescriptor.XsdName = "TIMING-EVENT-REF";
						_propertyDescriptor.QualifiedName = "NvBlockDescriptor.timingEvent";
						_propertyDescriptor.Description = "this reference can be taken to identify the TimingEvent to be used by the RTE for implementing a cyclic writing strategy for this block";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(ITimingEventObjectRefHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = 1;
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// An unbounded list of IRoleBasedDataAssignment. Unlike the other
						// unbounded lists here, it sets no IsSplitable, Splitkey or
						// LatestBindingTime.
						_propertyDescriptor.Name = "WritingStrategys";
						_propertyDescriptor.XsdName = "WRITING-STRATEGYS";
						_propertyDescriptor.QualifiedName = "NvBlockDescriptor.writingStrategy";
						_propertyDescriptor.Description = "This attribute allows for assigning a specific writing strategy for an incoming AutosarDataPrototype. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IRoleBasedDataAssignmentHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = int.MaxValue;
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// Uses the same element type as WritingStrategys but is bounded 0..1. It
						// is the only property here whose LifeCycleStatus is "removed" rather than
						// "valid". It is still appended to PropertyDescriptors, so code that
						// iterates that collection sees it unless it filters on the status.
						_propertyDescriptor.Name = "WritingStrategyRole";
						_propertyDescriptor.XsdName = "WRITING-STRATEGY-ROLE";
						_propertyDescriptor.QualifiedName = "NvBlockDescriptor.writingStrategyRole";
						_propertyDescriptor.Description = "This attribute allows for assigning a specific writing strategy for an incoming AutosarDataPrototype. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = REMOVED!!!]";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IRoleBasedDataAssignmentHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = 1;
						_propertyDescriptor.LifeCycleStatus = "removed";
					}
				}
				// Returns the shared instance, so the first reader and every later reader get the
				// same object.
				return _typeDescriptor;
			}
		}
	}
}
