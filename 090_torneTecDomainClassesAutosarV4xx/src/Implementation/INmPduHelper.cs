/*
 * Builds the metadata descriptor for the INmPdu interface on first access and caches it in a
 * static field for every later read. The descriptor records the interface itself and the
 * descriptors of the interfaces it realizes, each taken from that helper's own TypeDescriptor
 * property. It then defines four properties, each with an XSD element name, a qualified name, a
 * description and multiplicity bounds. INmPduObjectRefHelper reads this descriptor to name NmPdu
 * as the only valid target of its Dest property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class INmPduHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read. After that it holds the one instance returned
		/// to every caller.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The whole block runs only while the field is null. The realized-interface list
				// and the property descriptors are therefore filled once and are not appended
				// again on later reads.
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything is added to it. That lets the next
					// line read TypeDescriptor: the getter finds a non-null field and returns this
					// same object instead of recursing without end.
					_typeDescriptor = new TypeDescriptor(typeof(INmPdu))
					{
						XsdName = "INmPdu",
						QualifiedName = "NmPdu",
						Description = "Network Management Pdu",
						IsInterface = true,
        				LifeCycleStatus = "valid"
					};
					// The descriptor lists itself first among its realized interfaces, followed by
					// the inherited ones in the order they are added here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each of these reads runs the named helper's own lazy initialization if it
					// has not run yet. The first read of this descriptor can therefore build a
					// chain of other descriptors. Any of them that refers back to INmPdu while
					// being built receives this instance, already assigned but not yet fully
					// filled.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// AddNew returns a property descriptor that the following assignments fill in
					// field by field. Properties appear in the collection in the order they are
					// added here.
					var iSignalToIPduMappingsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iSignalToIPduMappingsPropertyDescriptor.Name = "ISignalToIPduMappings";
					iSignalToIPduMappingsPropertyDescriptor.XsdName = "I-SIGNAL-TO-I-PDU-MAPPINGS";
					iSignalToIPduMappingsPropertyDescriptor.QualifiedName = "NmPdu.iSignalToIPduMapping";
					iSignalToIPduMappingsPropertyDescriptor.Description = "This optional aggregation is used to describe NmUserData that is transmitted in the NmPdu. The counting of the startPosition starts at the beginning of the NmPdu regardless whether Cbv or Nid are used. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					// The collection's element type is the ISignalToIPduMapping descriptor, taken
					// from its helper.
					iSignalToIPduMappingsPropertyDescriptor.TypeDescriptors.Add(IISignalToIPduMappingHelper.TypeDescriptor);
					// Bounds of 0 and int.MaxValue make this an optional list with no practical
					// upper limit: zero, one or many mappings all fall within range.
					iSignalToIPduMappingsPropertyDescriptor.LowerMultiplicity = 0;
					iSignalToIPduMappingsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					iSignalToIPduMappingsPropertyDescriptor.LifeCycleStatus = "valid";

					// No type descriptor is attached to this property or to the two after it. Each
					// has bounds 0 to 1, so it may be absent or appear once.
					var nmDataInformationPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					nmDataInformationPropertyDescriptor.Name = "NmDataInformation";
					nmDataInformationPropertyDescriptor.XsdName = "NM-DATA-INFORMATION";
					nmDataInformationPropertyDescriptor.QualifiedName = "NmPdu.nmDataInformation";
					nmDataInformationPropertyDescriptor.Description = "Defines if the Pdu contains NM Data. If the NmPdu does not aggregate any ISignalToIPduMappings it still may contain UserData that is set via Nm_SetUserData(). If the ISignalToIPduMapping exists then the nmDataInformation attribute shall be ignored.";
					nmDataInformationPropertyDescriptor.LowerMultiplicity = 0;
					nmDataInformationPropertyDescriptor.UpperMultiplicity = 1;
					nmDataInformationPropertyDescriptor.LifeCycleStatus = "valid";

					var nmVoteInformationPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					nmVoteInformationPropertyDescriptor.Name = "NmVoteInformation";
					nmVoteInformationPropertyDescriptor.XsdName = "NM-VOTE-INFORMATION";
					nmVoteInformationPropertyDescriptor.QualifiedName = "NmPdu.nmVoteInformation";
					nmVoteInformationPropertyDescriptor.Description = "Defines if the Pdu contains NM Vote information.";
					nmVoteInformationPropertyDescriptor.LowerMultiplicity = 0;
					nmVoteInformationPropertyDescriptor.UpperMultiplicity = 1;
					nmVoteInformationPropertyDescriptor.LifeCycleStatus = "valid";

					var unusedBitPatternPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					unusedBitPatternPropertyDescriptor.Name = "UnusedBitPattern";
					unusedBitPatternPropertyDescriptor.XsdName = "UNUSED-BIT-PATTERN";
					unusedBitPatternPropertyDescriptor.QualifiedName = "NmPdu.unusedBitPattern";
					unusedBitPatternPropertyDescriptor.Description = "AUTOSAR COM is filling not used areas of an Pdu with this bit-pattern. This attribute can only be used if the nmDataInformation attribute is set to true.";
					unusedBitPatternPropertyDescriptor.LowerMultiplicity = 0;
					unusedBitPatternPropertyDescriptor.UpperMultiplicity = 1;
					unusedBitPatternPropertyDescriptor.LifeCycleStatus = "valid";
				}
				// Every read after the first returns the cached instance without rebuilding it.
				return _typeDescriptor;
			}
		}
	}
}
