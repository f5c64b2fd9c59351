/*
 * Builds the metadata descriptor for the end-to-end description interface on first request and
 * caches it in a static field for every later request. The first read of TypeDescriptor creates
 * the descriptor and stores it before filling it in. It then sets the type's names and its
 * obsolete life-cycle status, lists the interfaces it realizes, and appends ten property
 * descriptors in a fixed order. None of those ten entries adds a value type to its TypeDescriptors
 * list, unlike the reference properties in the sibling helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Has only static members, so callers reach the descriptor through the class and never need an
	/// instance.
	/// </summary>
	public class IEndToEndDescriptionHelper
	{
		/// <summary>
		/// Cache for the single descriptor. It stays null until the first read of TypeDescriptor,
		/// and nothing shown clears it afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The block runs only on the first read. The field is assigned at its top, so any
				// read during or after construction skips it.
				if (_typeDescriptor == null)
				{
					// type description
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEndToEndDescription));
					_typeDescriptor.XsdName = "IEndToEndDescription";
					_typeDescriptor.QualifiedName = "EndToEndDescription";
					_typeDescriptor.Description = "This meta-class contains information about end-to-end protection. The set of applicable attributes depends on the actual value of the category attribute of EndToEndProtection.";
					_typeDescriptor.IsInterface = true;
					// The field is already set at this point, so the self-add below re-enters this
					// getter, finds the field non-null and gets back this same object instead of
					// recursing. The realized-interface list therefore starts with the descriptor
					// itself.
					_typeDescriptor.LifeCycleStatus = "obsolete";

					// meta-inheritance
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The Foundation helper is spelled out with its full namespace. Reading its
					// TypeDescriptor builds that descriptor too if nothing has requested it yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// property descriptions
					IPropertyDescriptor property = null;

					// Category
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					// Each entry has three names. Category becomes member "Category", XML element
					// "CATEGORY" and qualified "EndToEndDescription.category", which is the
					// upper-case hyphenated and camel-case forms of one attribute.
					property.Name = "Category";
					property.XsdName = "CATEGORY";
					property.QualifiedName = "EndToEndDescription.category";
					property.Description = "The category represents the identification of the concrete E2E profile. The applicable values are specified in a semantic constraint and determine the applicable attributes of EndToEndDescription. [LifeCycleStatus = OBSOLETE!!!]";
					// A range of 0 to 1 makes the property optional and single-valued. Every entry
					// in this descriptor uses it except DataIds.
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "obsolete";

					// DataIds
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					// The member name is plural while the qualified name keeps the singular
					// attribute "dataId", because this entry holds a list of values.
					property.Name = "DataIds";
					property.XsdName = "DATA-IDS";
					property.QualifiedName = "EndToEndDescription.dataId";
					property.Description = "This represents a unique numerical identifier. Note: ID is used for protection against masquerading. The details concerning the maximum number of values (this information is specific for each E2E profile) applicable for this attribute are controlled by a semantic constraint that depends on the category of the EndToEndProtection. [LifeCycleStatus = OBSOLETE!!!]";
					property.LowerMultiplicity = 0;
					// With an upper bound of int.MaxValue the list is capped only by the largest
					// int. IsOrdered keeps the values in sequence, and it is the only ordered
					// entry in this descriptor.
					property.UpperMultiplicity = int.MaxValue;
					property.IsOrdered = true;
					property.LifeCycleStatus = "obsolete";

					// DataIdMode
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "DataIdMode";
					property.XsdName = "DATA-ID-MODE";
					property.QualifiedName = "EndToEndDescription.dataIdMode";
					property.Description = "There are three inclusion modes how the implicit two-byte Data ID is included in the one-byte CRC: * dataIDMode = 0: Two bytes are included in the CRC (double ID configuration) This is used in variant 1A. * dataIDMode = 1: One of the two bytes byte is included, alternating high and low byte, depending on parity of the counter (alternating ID configuration). For even counter low byte is included; For odd counters the high byte is included. This is used in variant 1B. * dataIDMode = 2: Only low byte is included, high byte is never used. This is applicable if the IDs in a particular system are 8 bits. * dataIdMode = 3: The low byte is included in the implicit CRC calculation, the low nibble of the high byte is transmitted along with the data (i.e. it is explicitly included), the high nibble of the high byte is not used. This is applicable for the IDs up to 12 bits. [LifeCycleStatus = OBSOLETE!!!]";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "obsolete";

					// DataLength
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					// Like the other numeric attributes here, only metadata is recorded. No bit
					// length or counter value is computed or checked by this code.
					property.Name = "DataLength";
					property.XsdName = "DATA-LENGTH";
					property.QualifiedName = "EndToEndDescription.dataLength";
					property.Description = "This attribute represents the length of the Array representation of the Signal Group/VariableDataPrototype including CRC and Counter in bits. [LifeCycleStatus = OBSOLETE!!!]";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "obsolete";

					// MaxDeltaCounterInit
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "MaxDeltaCounterInit";
					property.XsdName = "MAX-DELTA-COUNTER-INIT";
					property.QualifiedName = "EndToEndDescription.maxDeltaCounterInit";
					property.Description = "Initial maximum allowed gap between two counter values of two consecutively received valid Data, i.e. how many subsequent lost data is accepted. For example, if the receiver gets Data with counter 1 and MaxDeltaCounterInit is 1, then at the next reception the receiver can accept Counters with values 2 and 3, but not 4. Note that if the receiver does not receive new Data at a consecutive read, then the receiver increments the tolerance by 1. [LifeCycleStatus = OBSOLETE!!!]";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "obsolete";

					// CrcOffset
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					// The offset rules quoted in the description text (multiples of 8 or 4) are
					// stored as text only; nothing here enforces them.
					property.Name = "CrcOffset";
					property.XsdName = "CRC-OFFSET";
					property.QualifiedName = "EndToEndDescription.crcOffset";
					property.Description = "Bit offset of CRC from the beginning of the Array representation of the Signal Group/VariableDataPrototype (MSB order, bit numbering: bit 0 is the least important). The offset shall be a multiplicity of 8 and it should be 0 whenever possible. For example, offset 8 means that the CRC will take the byte 1, i.e. bits 8..15. If crcOffset is not present the value is defined by the selected profile. [LifeCycleStatus = OBSOLETE!!!]";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "obsolete";

					// CounterOffset
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "CounterOffset";
					property.XsdName = "COUNTER-OFFSET";
					property.QualifiedName = "EndToEndDescription.counterOffset";
					property.Description = "Bit offset of Counter from the beginning of the Array representation of the Signal Group/VariableDataPrototype (MSB order, bit numbering: bit 0 is the least important). The offset shall be a multiplicity of 4 and it should be 8 whenever possible. For example, offset 8 means that the counter will take the low nibble of the byte 1, i.e. bits 8 .. 11. If counterOffset is not present the value is defined by the selected profile. [LifeCycleStatus = OBSOLETE!!!]";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "obsolete";

					// MaxNoNewOrRepeatedData
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "MaxNoNewOrRepeatedData";
					property.XsdName = "MAX-NO-NEW-OR-REPEATED-DATA";
					property.QualifiedName = "EndToEndDescription.maxNoNewOrRepeatedData";
					property.Description = "The maximum amount of missing or repeated Data which the receiver does not expect to exceed under normal communication conditions. [LifeCycleStatus = OBSOLETE!!!]";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "obsolete";

					// SyncCounterInit
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "SyncCounterInit";
					property.XsdName = "SYNC-COUNTER-INIT";
					property.QualifiedName = "EndToEndDescription.syncCounterInit";
					property.Description = "Number of Data required for validating the consistency of the counter that shall be received with a valid counter (i.e. counter within the allowed lock-in range) after the detection of an unexpected behavior of a received counter. [LifeCycleStatus = OBSOLETE!!!]";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "obsolete";

					// DataIdNibbleOffset
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					// Added last, this becomes the tenth entry in PropertyDescriptors, since the
					// order of the AddNew calls fixes the list order.
					property.Name = "DataIdNibbleOffset";
					property.XsdName = "DATA-ID-NIBBLE-OFFSET";
					property.QualifiedName = "EndToEndDescription.dataIdNibbleOffset";
					property.Description = "Bit offset of the low nibble of the high byte of Data ID. The applicability of this attribute is controlled by [constr_1261]. [LifeCycleStatus = OBSOLETE!!!]";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "obsolete";
				}
				// Every call after the first returns the same shared instance, so any change a
				// caller makes to it is seen by all other callers.
				return _typeDescriptor;
			}
		}
	}
}
