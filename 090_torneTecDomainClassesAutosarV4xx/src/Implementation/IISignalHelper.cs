/*
 * Builds and caches the metadata descriptor for the IISignal interface. The descriptor records the
 * XSD and qualified names, the interfaces the type realizes, and one property descriptor per
 * serialized element, each with its allowed types, multiplicity, split rules and binding time. The
 * static TypeDescriptor getter creates the descriptor on the first read and returns that same
 * instance on every later read. Building it reads the TypeDescriptor of many other helper classes,
 * so the first read here also sets off their own first-time construction. The descriptor is stored
 * in the shared field before anything is added to it, so a read of the getter during construction
 * returns that same object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Imports

	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.V4xx.Implementation;

	#endregion

	/// <summary>
	/// Helper class for handling 'IISignal' objects.
	/// </summary>
	public class IISignalHelper
	{
		/// <summary>
		/// Shared by all callers. It stays null until the first read of TypeDescriptor, then holds
		/// the one descriptor that every later read returns; nothing in this class resets it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Access to meta information of type 'IISignal'.
		/// </summary>
		/// <value>An <see cref="ITypeDescriptor">ITypeDescriptor</see> containing meta information of type 'IISignal'.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			// Builds lazily. The first call fills the descriptor completely inside the if block,
			// and each later call only returns the cached instance without touching it again.
			get
			{
				// Null means the descriptor is not yet built. Once the field is set at the start
				// of the block, this check fails for every later call, including calls made while
				// the block is still running.
				if (_typeDescriptor == null)
				{
					// The field is assigned before any member is filled in. Reads of
					// TypeDescriptor made during the rest of this block therefore return this
					// object instead of entering the block again and creating a second one.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IISignal));
					// XsdName keeps the interface name, while QualifiedName holds the model name
					// without the leading I. Each property's qualified name below uses the form
					// ModelName.member, for example ISignal.length.
					_typeDescriptor.XsdName = "IISignal";
					_typeDescriptor.QualifiedName = "ISignal";
					_typeDescriptor.Description = "Signal of the Interaction Layer. The RTE supports a \"signal fan-out\" where the same System Signal is sent in different SignalIPdus to multiple receivers. To support the RTE \"signal fan-out\" each SignalIPdu contains ISignals. If the same System Signal is to be mapped into several SignalIPdus there is one ISignal needed for each ISignalToIPduMapping. ISignals describe the Interface between the Precompile configured RTE and the potentially Postbuild configured Com Stack (see ECUC Parameter Mapping). In case of the SystemSignalGroup an ISignal shall be created for each SystemSignal contained in the SystemSignalGroup.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This reads the getter being defined here. Because the field is already set,
					// the read returns the descriptor under construction rather than recursing.
					// The descriptor therefore lists itself first among its thirteen realized
					// interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each helper getter called from here runs its own first-time construction if
					// that has not happened yet. A helper that reads IISignalHelper.TypeDescriptor
					// during that construction receives this partly filled descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// AddNew returns a new property descriptor that is then configured in place;
					// nothing adds it to the type separately. The eleven properties are created in
					// ordinal order of their Name values, from DataTransformations to
					// TransformationISignalPropss.
					IPropertyDescriptor dataTransformationsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					dataTransformationsDescriptor.Name = "DataTransformations";
					dataTransformationsDescriptor.XsdName = "DATA-TRANSFORMATIONS";
					dataTransformationsDescriptor.QualifiedName = "ISignal.dataTransformation";
					dataTransformationsDescriptor.Description = "This property was modified due to atpVariation (DirectedAssociationPattern).";
					// The allowed element type is the conditional reference wrapper rather than
					// the data transformation itself. This is why the split key below includes a
					// variation point short label for each entry.
					dataTransformationsDescriptor.TypeDescriptors.Add(IDataTransformationRefConditionalHelper.TypeDescriptor);
					dataTransformationsDescriptor.LowerMultiplicity = 0;
					// A lower bound of 0 and an upper bound of int.MaxValue make this list
					// optional and unbounded. int.MaxValue stands for no upper limit, here and in
					// the other list properties.
					dataTransformationsDescriptor.UpperMultiplicity = int.MaxValue;
					dataTransformationsDescriptor.IsSplitable = true;
					// The split key names two comma-separated paths: the referenced data
					// transformation and the variation point short label of each entry. Together
					// they distinguish the entries when the list is split.
					dataTransformationsDescriptor.Splitkey = "dataTransformation.dataTransformation, dataTransformation.variationPoint.shortLabel";
					// This binding time is codeGenerationTime, whereas the two conditional lists
					// of ISignalIPduGroup use postBuild.
					dataTransformationsDescriptor.LatestBindingTime = "codeGenerationTime";
					dataTransformationsDescriptor.LifeCycleStatus = "valid";
					// DataTypePolicy gets no entry in TypeDescriptors, unlike the reference and
					// aggregation properties. The same holds for ISignalType and Length.
					IPropertyDescriptor dataTypePolicyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					dataTypePolicyDescriptor.Name = "DataTypePolicy";
					dataTypePolicyDescriptor.XsdName = "DATA-TYPE-POLICY";
					dataTypePolicyDescriptor.QualifiedName = "ISignal.dataTypePolicy";
					dataTypePolicyDescriptor.Description = "With the aggregation of SwDataDefProps an ISignal specifies how it is represented on the network. This representation follows a particular policy. Note that this causes some redundancy which is intended and can be used to support flexible development methodology as well as subsequent integrity checks. If the policy \"networkRepresentationFromComSpec\" is chosen the network representation from the ComSpec that is aggregated by the PortPrototype shall be used. If the \"override\" policy is chosen the requirements specified in the PortInterface and in the ComSpec are not fulfilled by the networkRepresentationProps. In case the System Description doesnt use a complete Software Component Description (VFB View) the \"legacy\" policy can be chosen.";
					dataTypePolicyDescriptor.LowerMultiplicity = 0;
					// Lower 0 with upper 1 makes this a single optional value. The same bounds
					// apply to every property here except the three lists with upper int.MaxValue.
					dataTypePolicyDescriptor.UpperMultiplicity = 1;
					dataTypePolicyDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor iSignalPropsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iSignalPropsDescriptor.Name = "ISignalProps";
					iSignalPropsDescriptor.XsdName = "I-SIGNAL-PROPS";
					iSignalPropsDescriptor.QualifiedName = "ISignal.iSignalProps";
					iSignalPropsDescriptor.Description = "Additional optional ISignal properties that may be stored in different files.";
					iSignalPropsDescriptor.TypeDescriptors.Add(IISignalPropsHelper.TypeDescriptor);
					iSignalPropsDescriptor.LowerMultiplicity = 0;
					iSignalPropsDescriptor.UpperMultiplicity = 1;
					// Splitable is set on four of the eleven properties. For this single-valued
					// aggregation the split key is just the property path itself, not the two-part
					// key used for the conditional list.
					iSignalPropsDescriptor.IsSplitable = true;
					iSignalPropsDescriptor.Splitkey = "iSignalProps";
					iSignalPropsDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor iSignalTypeDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iSignalTypeDescriptor.Name = "ISignalType";
					iSignalTypeDescriptor.XsdName = "I-SIGNAL-TYPE";
					iSignalTypeDescriptor.QualifiedName = "ISignal.iSignalType";
					iSignalTypeDescriptor.Description = "This attribute defines whether this iSignal is an array that results in a UINT8_N / UINT8_DYN ComSignalType in the COM configuration or a primitive type.";
					iSignalTypeDescriptor.LowerMultiplicity = 0;
					iSignalTypeDescriptor.UpperMultiplicity = 1;
					iSignalTypeDescriptor.LifeCycleStatus = "valid";
					// InitValue, ReceptionDefaultValues and TimeoutSubstitutionValue each accept
					// the same twelve value specification kinds, added in the same order. Adding
					// or removing a kind means changing all three lists.
					IPropertyDescriptor initValueDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					initValueDescriptor.Name = "InitValue";
					initValueDescriptor.XsdName = "INIT-VALUE";
					initValueDescriptor.QualifiedName = "ISignal.initValue";
					initValueDescriptor.Description = "Optional definition of a ISignals initValue in case the System Description doesnt use a complete Software Component Description (VFB View). This supports the inclusion of legacy system signals. This value can be used to configure the Signals \"InitValue\". If a full DataMapping exist for the SystemSignal this information may be available from a configured SenderComSpec and ReceiverComSpec. In this case the initvalues in SenderComSpec and/or ReceiverComSpec override this optional value specification. Further restrictions apply from the RTE specification. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					initValueDescriptor.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
					initValueDescriptor.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
					initValueDescriptor.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
					initValueDescriptor.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
					initValueDescriptor.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
					initValueDescriptor.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
					initValueDescriptor.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
					initValueDescriptor.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
					initValueDescriptor.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
					initValueDescriptor.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
					initValueDescriptor.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
					initValueDescriptor.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
					initValueDescriptor.LowerMultiplicity = 0;
					initValueDescriptor.UpperMultiplicity = 1;
					initValueDescriptor.LifeCycleStatus = "valid";
					// Length has no type descriptor and no split key. Its description allows a
					// length of zero bits; that is a value of the property, unrelated to
					// LowerMultiplicity, which counts occurrences.
					IPropertyDescriptor lengthDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					lengthDescriptor.Name = "Length";
					lengthDescriptor.XsdName = "LENGTH";
					lengthDescriptor.QualifiedName = "ISignal.length";
					lengthDescriptor.Description = "Size of the signal in bits. The size needs to be derived from the mapped VariableDataPrototype according to the mapping of primitive DataTypes to BaseTypes as used in the RTE. Indicates maximum size for dynamic length signals. The ISignal length of zero bits is allowed.";
					lengthDescriptor.LowerMultiplicity = 0;
					lengthDescriptor.UpperMultiplicity = 1;
					lengthDescriptor.LifeCycleStatus = "valid";
					// The only allowed type is the SwDataDefProps descriptor. The property is
					// optional, single-valued and splitable on its own path, like ISignalProps.
					IPropertyDescriptor networkRepresentationPropsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					networkRepresentationPropsDescriptor.Name = "NetworkRepresentationProps";
					networkRepresentationPropsDescriptor.XsdName = "NETWORK-REPRESENTATION-PROPS";
					networkRepresentationPropsDescriptor.QualifiedName = "ISignal.networkRepresentationProps";
					networkRepresentationPropsDescriptor.Description = "Specification of the actual network representation. The usage of SwDataDefProps for this purpose is restricted to the attributes compuMethod and baseType. The optional baseType attributes \"memAllignment\" and \"byteOrder\" shall not be used. The attribute \"dataTypePolicy\" in the SystemTemplate element defines whether this network representation shall be ignored and the information shall be taken over from the network representation of the ComSpec. If \"override\" is chosen by the system integrator the network representation can violate against the requirements defined in the PortInterface and in the network representation of the ComSpec. In case that the System Description doesnt use a complete Software Component Description (VFB View) this element is used to configure \"ComSignalDataInvalidValue\" and the Data Semantics.";
					networkRepresentationPropsDescriptor.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
					networkRepresentationPropsDescriptor.LowerMultiplicity = 0;
					networkRepresentationPropsDescriptor.UpperMultiplicity = 1;
					networkRepresentationPropsDescriptor.IsSplitable = true;
					networkRepresentationPropsDescriptor.Splitkey = "networkRepresentationProps";
					networkRepresentationPropsDescriptor.LifeCycleStatus = "valid";
					// ReceptionDefaultValues takes the same twelve value kinds as InitValue.
					// Unlike InitValue, it is a list, not a single value.
					IPropertyDescriptor receptionDefaultValuesDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					receptionDefaultValuesDescriptor.Name = "ReceptionDefaultValues";
					receptionDefaultValuesDescriptor.XsdName = "RECEPTION-DEFAULT-VALUES";
					receptionDefaultValuesDescriptor.QualifiedName = "ISignal.receptionDefaultValue";
					receptionDefaultValuesDescriptor.Description = "Value used to fill data on the receiver side, if less then expected data is received. The value is expected to cover the entire expected ISignal network payload. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					receptionDefaultValuesDescriptor.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
					receptionDefaultValuesDescriptor.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
					receptionDefaultValuesDescriptor.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
					receptionDefaultValuesDescriptor.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
					receptionDefaultValuesDescriptor.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
					receptionDefaultValuesDescriptor.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
					receptionDefaultValuesDescriptor.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
					receptionDefaultValuesDescriptor.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
					receptionDefaultValuesDescriptor.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
					receptionDefaultValuesDescriptor.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
					receptionDefaultValuesDescriptor.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
					receptionDefaultValuesDescriptor.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
					receptionDefaultValuesDescriptor.LowerMultiplicity = 0;
					// This is the only multi-valued property here that is not splitable. It is
					// also the only property marked IsOrdered.
					receptionDefaultValuesDescriptor.UpperMultiplicity = int.MaxValue;
					receptionDefaultValuesDescriptor.IsOrdered = true;
					receptionDefaultValuesDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor systemSignalDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name and XsdName end in Ref, while QualifiedName is ISignal.systemSignal.
					// The single allowed type is the object reference wrapper, so the property
					// stores a reference, not a nested system signal.
					systemSignalDescriptor.Name = "SystemSignalRef";
					systemSignalDescriptor.XsdName = "SYSTEM-SIGNAL-REF";
					systemSignalDescriptor.QualifiedName = "ISignal.systemSignal";
					systemSignalDescriptor.Description = "Reference to the System Signal that is supposed to be transmitted in the ISignal.";
					systemSignalDescriptor.TypeDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor);
					systemSignalDescriptor.LowerMultiplicity = 0;
					systemSignalDescriptor.UpperMultiplicity = 1;
					systemSignalDescriptor.LifeCycleStatus = "valid";
					// TimeoutSubstitutionValue has the same twelve allowed kinds as InitValue and
					// the same optional single-value bounds.
					IPropertyDescriptor timeoutSubstitutionValueDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					timeoutSubstitutionValueDescriptor.Name = "TimeoutSubstitutionValue";
					timeoutSubstitutionValueDescriptor.XsdName = "TIMEOUT-SUBSTITUTION-VALUE";
					timeoutSubstitutionValueDescriptor.QualifiedName = "ISignal.timeoutSubstitutionValue";
					timeoutSubstitutionValueDescriptor.Description = "Defines and enables the ComTimeoutSubstituition for this ISignal. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					timeoutSubstitutionValueDescriptor.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValueDescriptor.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValueDescriptor.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValueDescriptor.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValueDescriptor.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValueDescriptor.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
					timeoutSubstitutionValueDescriptor.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValueDescriptor.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValueDescriptor.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValueDescriptor.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValueDescriptor.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValueDescriptor.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
					timeoutSubstitutionValueDescriptor.LowerMultiplicity = 0;
					timeoutSubstitutionValueDescriptor.UpperMultiplicity = 1;
					timeoutSubstitutionValueDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor transformationISignalPropssDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// The Name keeps the doubled s of its XsdName, while QualifiedName uses the
					// singular member name.
					transformationISignalPropssDescriptor.Name = "TransformationISignalPropss";
					transformationISignalPropssDescriptor.XsdName = "TRANSFORMATION-I-SIGNAL-PROPSS";
					transformationISignalPropssDescriptor.QualifiedName = "ISignal.transformationISignalProps";
					transformationISignalPropssDescriptor.Description = "A transformer chain consists of an ordered list of transformers. The ISignal specific configuration properties for each transformer are defined in the TransformationISignalProps class. The transformer configuration properties that are common for all ISignals are described in the TransformationTechnology class.";
					// Three transformation props kinds are allowed, and entries of any kind share
					// one unbounded list. That list is split on the plain property path rather
					// than on a variation point label.
					transformationISignalPropssDescriptor.TypeDescriptors.Add(IEndToEndTransformationISignalPropsHelper.TypeDescriptor);
					transformationISignalPropssDescriptor.TypeDescriptors.Add(ISomeipTransformationISignalPropsHelper.TypeDescriptor);
					transformationISignalPropssDescriptor.TypeDescriptors.Add(IUserDefinedTransformationISignalPropsHelper.TypeDescriptor);
					transformationISignalPropssDescriptor.LowerMultiplicity = 0;
					transformationISignalPropssDescriptor.UpperMultiplicity = int.MaxValue;
					transformationISignalPropssDescriptor.IsSplitable = true;
					transformationISignalPropssDescriptor.Splitkey = "transformationISignalProps";
					transformationISignalPropssDescriptor.LifeCycleStatus = "valid";
				}
				// Returns the cached instance. After the first call, only the null check and this
				// line run.
				return _typeDescriptor;
			}
		}
	}
}
