/*
 * Lazily builds and caches the metadata descriptor for the IApSomeipTransformationProps interface.
 * The descriptor holds its schema and qualified names, description, interface flag and life-cycle
 * status, the chain of interfaces it realizes, and one property descriptor for each SOME/IP
 * serialization setting. The first read of TypeDescriptor does all the work and stores the result
 * in a static field, which later reads return. Building it also reads the TypeDescriptor of each
 * realized-interface helper, which starts their own lazy construction in turn. Every property here
 * is optional and single-valued (0..1), and none gets element type descriptors attached.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IApSomeipTransformationPropsHelper
	{
		#region Type Descriptor

		/// <summary>
		/// Stays null until the first read of TypeDescriptor and afterwards holds the single shared
		/// instance for the whole process.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read builds the descriptor. After that the stored object comes
				// back unchanged, so changes made to it by callers are seen by all later readers.
				if (_typeDescriptor == null) 
				{
					// The field is assigned before the realized-interface list is filled because
					// the first entry added is this helper's own TypeDescriptor. That nested read
					// finds the field non-null and returns this same, still incomplete object, so
					// the descriptor lists itself. Assigning the field only at the end would make
					// that nested read recurse without end. Because the field is already set, a
					// failure later in this block leaves a partly filled descriptor that later
					// reads return as is.
					_typeDescriptor = new TypeDescriptor(typeof(IApSomeipTransformationProps));
					_typeDescriptor.XsdName = "IApSomeipTransformationProps";
					// XsdName keeps the interface name with its leading I, while QualifiedName
					// drops it to match the model's class name.
					_typeDescriptor.QualifiedName = "ApSomeipTransformationProps";
					_typeDescriptor.Description = "SOME/IP serialization properties.";
					// Marks the described type as an interface rather than a concrete class.
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IApSomeipTransformationPropsHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ITransformationPropsHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IIdentifiableHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IMultilanguageReferrableHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IReferrableHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);

					{
						// Each property is built in its own brace block so that the local pd can
						// be declared again in the next block. The entries are added in the order
						// the blocks run.
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "Alignment";
						pd.XsdName = "ALIGNMENT";
						// The three names follow a fixed pattern: Name is PascalCase, XsdName is
						// upper case with hyphens, and QualifiedName is the owning class plus the
						// camelCase attribute.
						pd.QualifiedName = "ApSomeipTransformationProps.alignment";
						pd.Description = @"Defines the padding for alignment purposes that will be added by the SOME/IP transformer after the serialized data of the variable data length data element. The alignment shall be specified in Bits.";
						// A lower bound of 0 and an upper bound of 1 mean the value may be absent
						// or present once, but never repeated.
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "ByteOrder";
						pd.XsdName = "BYTE-ORDER";
						pd.QualifiedName = "ApSomeipTransformationProps.byteOrder";
						pd.Description = @"Specifies the byte order of data in the serialized data stream.";
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "ImplementsLegacyStringSerialization";
						pd.XsdName = "IMPLEMENTS-LEGACY-STRING-SERIALIZATION";
						pd.QualifiedName = "ApSomeipTransformationProps.implementsLegacyStringSerialization";
						pd.Description = @"This attribute indicates that Strings in the SOME/IP message shall NOT be serialized according to the SOME/IP specification for Strings. If this attribute is set to true, BOM and null-termination shall NOT be added in the serialization for Strings in the payload. If this attribute is set to false (or not set) BOM and null-termination shall be added in the serialization for Strings in the payload according to the SOME/IP specification for Strings. NOTE! This attribute is not future safe, and will be removed in an upcoming AUTOSAR release! [LifeCycleStatus = OBSOLETE!!!]";
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						// The property is still registered even though its status is obsolete, so
						// code that walks PropertyDescriptors sees it and must check
						// LifeCycleStatus to tell it apart.
						pd.LifeCycleStatus = "obsolete";
					}
					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "IsDynamicLengthFieldSize";
						pd.XsdName = "IS-DYNAMIC-LENGTH-FIELD-SIZE";
						pd.QualifiedName = "ApSomeipTransformationProps.isDynamicLengthFieldSize";
						pd.Description = @"This attribute represents the ability to control the setting of the wire type for TLV encoding. If the attribute is set to true then wire type 5-7 shall be used. If the attribute does not exist or is set to false then wire type 4 shall be used.";
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "SessionHandling";
						pd.XsdName = "SESSION-HANDLING";
						pd.QualifiedName = "ApSomeipTransformationProps.sessionHandling";
						pd.Description = @"Defines whether the SOME/IP transformer shall use session handling for Sender/Receiver communication. [LifeCycleStatus = REMOVED!!!]";
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						// A removed property is still registered here. With it, the descriptor
						// carries 11 property entries, of which only 9 are marked valid.
						pd.LifeCycleStatus = "removed";
					}
					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						// The four Size...LengthField properties differ only in the kind of data
						// they configure. Keep their multiplicities and status consistent when
						// editing one of them.
						pd.Name = "SizeOfArrayLengthField";
						pd.XsdName = "SIZE-OF-ARRAY-LENGTH-FIELD";
						pd.QualifiedName = "ApSomeipTransformationProps.sizeOfArrayLengthField";
						pd.Description = @"Configures the SOME/IP serialization for the referenced dataPrototype in case of a variable size Array (Vector), fixed-size Array or an Associative_Map. It describes the size of the length field (in Bytes) that will be put in front of the Array or Associative_Map in the SOME/IP message.";
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "SizeOfStringLengthField";
						pd.XsdName = "SIZE-OF-STRING-LENGTH-FIELD";
						pd.QualifiedName = "ApSomeipTransformationProps.sizeOfStringLengthField";
						pd.Description = @"Configures the SOME/IP serialization for the referenced dataPrototype in case of a String. It describes the size of the length field (in Bytes) that will be put in front of the String in the SOME/IP message.";
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "SizeOfStructLengthField";
						pd.XsdName = "SIZE-OF-STRUCT-LENGTH-FIELD";
						pd.QualifiedName = "ApSomeipTransformationProps.sizeOfStructLengthField";
						pd.Description = @"Configures the SOME/IP serialization for the referenced dataPrototype in case of an Struct. It describes the size of the length field (in Bytes) that will be put in front of the Struct in the SOME/IP message.";
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "SizeOfUnionLengthField";
						pd.XsdName = "SIZE-OF-UNION-LENGTH-FIELD";
						pd.QualifiedName = "ApSomeipTransformationProps.sizeOfUnionLengthField";
						pd.Description = @"Configures the SOME/IP serialization for the referenced dataPrototype in case of a Union. It describes the size of the length field (in Bytes) that will be put in front of the Union in the SOME/IP message.";
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "SizeOfUnionTypeSelectorField";
						pd.XsdName = "SIZE-OF-UNION-TYPE-SELECTOR-FIELD";
						pd.QualifiedName = "ApSomeipTransformationProps.sizeOfUnionTypeSelectorField";
						pd.Description = @"Configures the SOME/IP serialization for the referenced dataPrototype in case of a Union. It describes the size of the type selector field (in Bytes) that will be put in front of the Union in the SOME/IP message.";
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "StringEncoding";
						pd.XsdName = "STRING-ENCODING";
						pd.QualifiedName = "ApSomeipTransformationProps.stringEncoding";
						pd.Description = @"Configures the encoding for SOME/IP serialization for the referenced dataPrototype in case of an String.";
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}

				}

				// Returns the cached instance. On the first call this is the object that was just
				// built.
				return _typeDescriptor;
			}
		}

		#endregion
	}
}
