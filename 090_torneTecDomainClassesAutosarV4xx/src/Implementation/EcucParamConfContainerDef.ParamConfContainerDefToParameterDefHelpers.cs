/*
 * Builds and caches metadata for six AUTOSAR ECU configuration interfaces, one helper class per
 * interface. Each helper has a static TypeDescriptor property that creates its descriptor on the
 * first read and then fills in the XSD name, qualified name, description, interface flag and
 * lifecycle status. It also lists the interface descriptors the type realizes, and four of the
 * helpers add property descriptors giving the multiplicity and allowed element types of each
 * property. Descriptors link to one another by reading other helpers' TypeDescriptor properties,
 * so the first read of one helper can build several others. Later reads return the cached
 * instance.
 */
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes the choice interface for elements of the references collection. Its description
	/// names six reference definition kinds as valid element types.
	/// </summary>
	public class IEcucParamConfContainerDef_ReferenceHelper
	{
		/// <summary>
		/// Stays null until the first read of TypeDescriptor and holds the one shared descriptor
		/// after that; each helper in this file follows the same pattern with its own field.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built only on the first read; every later read skips this
				// block and returns the same instance.
				if (_typeDescriptor == null)
				{
					// The field is assigned before any other step, which is what lets later lines
					// in this block read TypeDescriptor again without rebuilding it or recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucParamConfContainerDef_Reference));
					// Both the XSD name and the qualified name are the interface name for this
					// choice type, whereas the three helpers for the main definition types set
					// their qualified name to the AUTOSAR class name.
					_typeDescriptor.XsdName = "IEcucParamConfContainerDef_Reference";
					_typeDescriptor.QualifiedName = "IEcucParamConfContainerDef_Reference";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     EcucChoiceReferenceDef     EcucForeignReferenceDef     EcucInstanceReferenceDef     EcucReferenceDef     EcucSymbolicNameReferenceDef     EcucUriReferenceDef";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This reads the property this code is running in, but _typeDescriptor is
					// already non-null, so the getter returns the partly built descriptor and it
					// lists itself first among its own realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The remaining entries run from the reference definition base down to the
					// root AUTOSAR object descriptor. Reading each one builds that helper's
					// descriptor if it has not been built yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractReferenceDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Instances carry no state; all data lives behind the static TypeDescriptor property.
		/// </summary>
		public IEcucParamConfContainerDef_ReferenceHelper()
		{
		}

	}

	/// <summary>
	/// Describes the choice interface for elements of the sub-containers collection; its
	/// description allows choice containers and parameter configuration containers.
	/// </summary>
	public class IEcucParamConfContainerDef_SubContainerHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucParamConfContainerDef_SubContainer));
					_typeDescriptor.XsdName = "IEcucParamConfContainerDef_SubContainer";
					_typeDescriptor.QualifiedName = "IEcucParamConfContainerDef_SubContainer";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     EcucChoiceContainerDef     EcucParamConfContainerDef";
					// Marked as an interface and, like the reference choice type, it gets no
					// property descriptors: it only lists realized interfaces.
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Self-entry first, as in the other helpers. After it comes the container
					// definition chain rather than the reference and common-attributes chain used
					// for references.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucContainerDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
		public IEcucParamConfContainerDef_SubContainerHelper()
		{
		}

	}

	/// <summary>
	/// Describes the container definition that holds parameters, references and nested
	/// sub-containers; its descriptor carries four property descriptors.
	/// </summary>
	public class IEcucParamConfContainerDefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucParamConfContainerDef));
					_typeDescriptor.XsdName = "IEcucParamConfContainerDef";
					// The XSD name keeps the interface name, while the qualified name is the
					// AUTOSAR class name, which is also the prefix of each property's qualified
					// name below.
					_typeDescriptor.QualifiedName = "EcucParamConfContainerDef";
					_typeDescriptor.Description = "Used to define configuration containers that can hierarchically contain other containers and/or parameter definitions.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucContainerDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are appended in this order:
					// MultipleConfigurationContainer, Parameters, References, SubContainers.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor multipleConfigurationContainerDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					multipleConfigurationContainerDescriptor.Name = "MultipleConfigurationContainer";
					multipleConfigurationContainerDescriptor.XsdName = "MULTIPLE-CONFIGURATION-CONTAINER";
					multipleConfigurationContainerDescriptor.QualifiedName = "EcucParamConfContainerDef.multipleConfigurationContainer";
					// This property is kept in the metadata with the lifecycle status "removed",
					// matching the note in its description. Unlike the three collection
					// properties, it gets no allowed element types and no split settings.
					multipleConfigurationContainerDescriptor.Description = "Specifies whether this container is used to define multiple configuration sets. Only one container in the whole EcucModuleDef shall have this enabled. [LifeCycleStatus = REMOVED!!!]";
					multipleConfigurationContainerDescriptor.LowerMultiplicity = 0;
					// The lower bound of 0 and upper bound of 1 make this property optional and
					// single-valued.
					multipleConfigurationContainerDescriptor.UpperMultiplicity = 1;
					multipleConfigurationContainerDescriptor.LifeCycleStatus = "removed";
					// Parameters is a list whose allowed element kinds are the nine parameter
					// definition descriptors added next.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor parametersDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					parametersDescriptor.Name = "Parameters";
					parametersDescriptor.XsdName = "PARAMETERS";
					parametersDescriptor.QualifiedName = "EcucParamConfContainerDef.parameter";
					parametersDescriptor.Description = "The parameters defined within the EcucParamConfContainerDef.";
					// The element descriptors are listed in alphabetical order of their names. The
					// same nine appear as the allowed Dest targets in the parameter reference
					// helper at the end of the file.
					parametersDescriptor.TypeDescriptors.Add(IEcucAddInfoParamDefHelper.TypeDescriptor);
					parametersDescriptor.TypeDescriptors.Add(IEcucBooleanParamDefHelper.TypeDescriptor);
					parametersDescriptor.TypeDescriptors.Add(IEcucEnumerationParamDefHelper.TypeDescriptor);
					parametersDescriptor.TypeDescriptors.Add(IEcucFloatParamDefHelper.TypeDescriptor);
					parametersDescriptor.TypeDescriptors.Add(IEcucFunctionNameDefHelper.TypeDescriptor);
					parametersDescriptor.TypeDescriptors.Add(IEcucIntegerParamDefHelper.TypeDescriptor);
					parametersDescriptor.TypeDescriptors.Add(IEcucLinkerSymbolDefHelper.TypeDescriptor);
					parametersDescriptor.TypeDescriptors.Add(IEcucMultilineStringParamDefHelper.TypeDescriptor);
					parametersDescriptor.TypeDescriptors.Add(IEcucStringParamDefHelper.TypeDescriptor);
					parametersDescriptor.LowerMultiplicity = 0;
					// A lower bound of 0 and an upper bound of int.MaxValue mean the list may be
					// empty and its length is capped only by the largest int.
					parametersDescriptor.UpperMultiplicity = int.MaxValue;
					// Marked as splitable, with the split key naming each element's shortName
					// path. The References and SubContainers lists use the same scheme with their
					// own key prefix.
					parametersDescriptor.IsSplitable = true;
					parametersDescriptor.Splitkey = "parameter.shortName";
					parametersDescriptor.LifeCycleStatus = "valid";
					// References accepts the same six reference definition kinds that the
					// reference choice helper lists in its description.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor referencesDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					referencesDescriptor.Name = "References";
					referencesDescriptor.XsdName = "REFERENCES";
					referencesDescriptor.QualifiedName = "EcucParamConfContainerDef.reference";
					referencesDescriptor.Description = "The references defined within the EcucParamConfContainerDef.";
					referencesDescriptor.TypeDescriptors.Add(IEcucChoiceReferenceDefHelper.TypeDescriptor);
					referencesDescriptor.TypeDescriptors.Add(IEcucForeignReferenceDefHelper.TypeDescriptor);
					referencesDescriptor.TypeDescriptors.Add(IEcucInstanceReferenceDefHelper.TypeDescriptor);
					referencesDescriptor.TypeDescriptors.Add(IEcucReferenceDefHelper.TypeDescriptor);
					referencesDescriptor.TypeDescriptors.Add(IEcucSymbolicNameReferenceDefHelper.TypeDescriptor);
					referencesDescriptor.TypeDescriptors.Add(IEcucUriReferenceDefHelper.TypeDescriptor);
					referencesDescriptor.LowerMultiplicity = 0;
					referencesDescriptor.UpperMultiplicity = int.MaxValue;
					referencesDescriptor.IsSplitable = true;
					referencesDescriptor.Splitkey = "reference.shortName";
					referencesDescriptor.LifeCycleStatus = "valid";
					// SubContainers is the property that makes the container model hierarchical.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor subContainersDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					subContainersDescriptor.Name = "SubContainers";
					subContainersDescriptor.XsdName = "SUB-CONTAINERS";
					subContainersDescriptor.QualifiedName = "EcucParamConfContainerDef.subContainer";
					subContainersDescriptor.Description = "The containers defined within the EcucParamConfContainerDef.";
					subContainersDescriptor.TypeDescriptors.Add(IEcucChoiceContainerDefHelper.TypeDescriptor);
					// The container adds its own descriptor as an allowed sub-container type, so
					// containers can nest to any depth. The read returns the instance already
					// stored in the field, so it does not recurse.
					subContainersDescriptor.TypeDescriptors.Add(TypeDescriptor);
					subContainersDescriptor.LowerMultiplicity = 0;
					subContainersDescriptor.UpperMultiplicity = int.MaxValue;
					subContainersDescriptor.IsSplitable = true;
					subContainersDescriptor.Splitkey = "subContainer.shortName";
					subContainersDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		public IEcucParamConfContainerDefHelper()
		{
		}

	}

	/// <summary>
	/// Describes a reference object whose single Dest property must point to a parameter
	/// configuration container definition.
	/// </summary>
	public class IEcucParamConfContainerDefObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucParamConfContainerDefObjectRef));
					_typeDescriptor.XsdName = "IEcucParamConfContainerDefObjectRef";
					// The qualified name uses the "Ref" suffix, while the XSD name keeps the
					// ObjectRef interface name.
					_typeDescriptor.QualifiedName = "EcucParamConfContainerDefRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     EcucParamConfContainerDef";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reference helpers realize the object-reference and generic reference
					// interfaces instead of the referrable or identifiable chain used by
					// definition types.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Dest gets no qualified name, unlike the container's properties.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor destDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					destDescriptor.Name = "Dest";
					destDescriptor.XsdName = "DEST";
					destDescriptor.Description = "Attribute DEST.";
					// Reading the container helper here builds the container descriptor, and
					// everything it reaches, if this is the first access to either.
					destDescriptor.TypeDescriptors.Add(IEcucParamConfContainerDefHelper.TypeDescriptor);
					// Bounds of 1 and 1 make Dest required and single-valued.
					destDescriptor.LowerMultiplicity = 1;
					destDescriptor.UpperMultiplicity = 1;
					destDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		public IEcucParamConfContainerDefObjectRefHelper()
		{
		}

	}

	/// <summary>
	/// Describes the base parameter definition shared by all parameter kinds. It carries three
	/// optional single-valued properties.
	/// </summary>
	public class IEcucParameterDefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucParameterDef));
					_typeDescriptor.XsdName = "IEcucParameterDef";
					_typeDescriptor.QualifiedName = "EcucParameterDef";
					_typeDescriptor.Description = "Abstract class used to define the similarities of all ECU Configuration Parameter types defined as subclasses.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This realizes the common-attributes chain, as the reference choice type
					// does, rather than the container definition chain.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Derivation is the only one of the three properties that declares an element
					// type: the derivation specification descriptor.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor derivationDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					derivationDescriptor.Name = "Derivation";
					derivationDescriptor.XsdName = "DERIVATION";
					derivationDescriptor.QualifiedName = "EcucParameterDef.derivation";
					derivationDescriptor.Description = "A derivation of a Configuration Parameter value can be specified by an informal Calculation Formula or by a formal language that can be used to specify the computational rules.";
					derivationDescriptor.TypeDescriptors.Add(IEcucDerivationSpecificationHelper.TypeDescriptor);
					derivationDescriptor.LowerMultiplicity = 0;
					derivationDescriptor.UpperMultiplicity = 1;
					derivationDescriptor.LifeCycleStatus = "valid";
					// SymbolicNameValue and WithAuto add no element type descriptors, only names,
					// description and bounds.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor symbolicNameValueDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					symbolicNameValueDescriptor.Name = "SymbolicNameValue";
					symbolicNameValueDescriptor.XsdName = "SYMBOLIC-NAME-VALUE";
					symbolicNameValueDescriptor.QualifiedName = "EcucParameterDef.symbolicNameValue";
					symbolicNameValueDescriptor.Description = "Specifies that this parameters value is used, together with the aggregating container, to derive a symbolic name definition. See chapter \"Representation of Symbolic Names\" in Ecuc specification for more details.";
					symbolicNameValueDescriptor.LowerMultiplicity = 0;
					symbolicNameValueDescriptor.UpperMultiplicity = 1;
					symbolicNameValueDescriptor.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor withAutoDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					withAutoDescriptor.Name = "WithAuto";
					withAutoDescriptor.XsdName = "WITH-AUTO";
					withAutoDescriptor.QualifiedName = "EcucParameterDef.withAuto";
					// The description states the default as "false" when the value is absent. This
					// code records only the bounds of 0 and 1, not the default.
					withAutoDescriptor.Description = "Specifies whether it shall be allowed on the value side to specify this parameter value as \"AUTO\". If withAuto is \"true\" it shall be possible to set the \"isAutoValue\" attribute of the respective parameter to \"true\". This means that the actual value will not be considered during ECU Configuration but will be (re-)calculated by the code generator and stored in the value attribute afterwards. These implicit updated values might require a re-generation of other modules which reference these values. If withAuto is \"false\" it shall not be possible to set the \"isAutoValue\" attribute of the respective parameter to \"true\". If withAuto is not present the default is \"false\".";
					withAutoDescriptor.LowerMultiplicity = 0;
					withAutoDescriptor.UpperMultiplicity = 1;
					withAutoDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		public IEcucParameterDefHelper()
		{
		}

	}

	/// <summary>
	/// Describes a reference object whose Dest may point to any of the nine parameter definition
	/// kinds.
	/// </summary>
	public class IEcucParameterDefObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucParameterDefObjectRef));
					_typeDescriptor.XsdName = "IEcucParameterDefObjectRef";
					_typeDescriptor.QualifiedName = "EcucParameterDefRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     EcucAddInfoParamDef     EcucBooleanParamDef     EcucEnumerationParamDef     EcucFloatParamDef     EcucFunctionNameDef     EcucIntegerParamDef     EcucLinkerSymbolDef     EcucMultilineStringParamDef     EcucStringParamDef";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself first, then the same three reference base
					// interfaces as the container reference helper.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// There is one Dest property, with no qualified name, just as in the container
					// reference helper.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor destDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					destDescriptor.Name = "Dest";
					destDescriptor.XsdName = "DEST";
					destDescriptor.Description = "Attribute DEST.";
					// The allowed targets match the Parameters list of the container helper, one
					// for one and in the same order.
					destDescriptor.TypeDescriptors.Add(IEcucAddInfoParamDefHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(IEcucBooleanParamDefHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(IEcucEnumerationParamDefHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(IEcucFloatParamDefHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(IEcucFunctionNameDefHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(IEcucIntegerParamDefHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(IEcucLinkerSymbolDefHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(IEcucMultilineStringParamDefHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(IEcucStringParamDefHelper.TypeDescriptor);
					// Exactly one target is required, no matter which of the nine kinds it is.
					destDescriptor.LowerMultiplicity = 1;
					destDescriptor.UpperMultiplicity = 1;
					destDescriptor.LifeCycleStatus = "valid";
				}
				// Returns the cached instance, so descriptors stay shared and can be compared by
				// reference across all helpers.
				return _typeDescriptor;
			}
		}
		public IEcucParameterDefObjectRefHelper()
		{
		}

	}

}
