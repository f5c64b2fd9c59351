/*
 * Builds and caches the metadata descriptor for the element that ties a protected signal group to
 * the IPdu carrying it. The first read creates the descriptor and stores it before filling it in,
 * and later reads reuse that stored object. The two reference properties take their value types
 * from the signal-group and IPdu object-reference helpers, which are built on demand when first
 * read here. The offset property carries no value type descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Has only static members; the descriptor is reached through the class.
	/// </summary>
	public class IEndToEndProtectionISignalIPduHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor, then the shared cached descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// type description
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEndToEndProtectionISignalIPdu));
					_typeDescriptor.XsdName = "IEndToEndProtectionISignalIPdu";
					_typeDescriptor.QualifiedName = "EndToEndProtectionISignalIPdu";
					_typeDescriptor.Description = "It is possible to protect the inter-ECU data exchange of safety-related ISignalGroups at the level of COM IPdus using protection mechanisms provided by E2E Library. For each ISignalGroup to be protected, a separate EndToEndProtectionISignalIPdu element shall be created within the EndToEndProtectionSet. The EndToEndProtectionISignalIPdu element refers to the ISignalGroup that is to be protected and to the ISignalIPdu that transmits the protected ISignalGroup. The information how the referenced ISignalGroup shall be protected (through which E2E Profile and with which E2E settings) is defined in the EndToEndDescription element.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "obsolete";

					// meta-inheritance
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Besides the self-entry added above, only two ancestor descriptors are
					// listed, making three realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// property descriptions
					IPropertyDescriptor property = null;

					// DataOffset
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					// Only names, range and status are set for this entry; no value type
					// descriptor is added to its TypeDescriptors list.
					property.Name = "DataOffset";
					property.XsdName = "DATA-OFFSET";
					property.QualifiedName = "EndToEndProtectionISignalIPdu.dataOffset";
					property.Description = "This attribute defines the beginning offset (in bits) of the Array representation of the Signal Group (including CRC, counter and application signal group) in the IPdu. This attribute is mandatory and the dataOffset shall always be defined. [LifeCycleStatus = OBSOLETE!!!]";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "obsolete";

					// ISignalGroupRef
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "ISignalGroupRef";
					property.XsdName = "I-SIGNAL-GROUP-REF";
					property.QualifiedName = "EndToEndProtectionISignalIPdu.iSignalGroup";
					property.Description = "Reference to the ISignalGroup that is to be protected. [LifeCycleStatus = OBSOLETE!!!]";
					// The allowed value type is the object-reference helper's descriptor, not the
					// signal group's own descriptor.
					property.TypeDescriptors.Add(IISignalGroupObjectRefHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "obsolete";

					// ISignalIPduRef
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "ISignalIPduRef";
					property.XsdName = "I-SIGNAL-I-PDU-REF";
					property.QualifiedName = "EndToEndProtectionISignalIPdu.iSignalIPdu";
					property.Description = "Reference to the ISignalIPdu that transmits the protected ISignalGroup. [LifeCycleStatus = OBSOLETE!!!]";
					// The IPdu reference follows the same pattern, with its own object-reference
					// helper descriptor as the only allowed type.
					property.TypeDescriptors.Add(IISignalIPduObjectRefHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "obsolete";
				}
				// Returns the cached instance, built once on the first call.
				return _typeDescriptor;
			}
		}
	}
}
