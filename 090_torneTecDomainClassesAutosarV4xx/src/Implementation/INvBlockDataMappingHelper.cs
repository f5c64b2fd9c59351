/*
 * Builds and caches the metadata descriptor for the INvBlockDataMapping interface. It records the
 * interface's schema names, its realized interfaces and the six properties it carries. The getter
 * first creates and stores the descriptor, then adds realized interfaces, then appends property
 * descriptors one block at a time through PropertyDescriptors.AddNew. Two bit-mask properties get
 * no element type. The four data references all take the IAutosarVariableRef descriptor, so
 * reading this descriptor also builds that helper's descriptor if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class INvBlockDataMappingHelper
	{
		/// <summary>
		/// Holds the cached descriptor. It is null until the first read of TypeDescriptor and is
		/// not cleared afterwards.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Storing the new instance before the Add calls is what lets the first Add
					// pass TypeDescriptor itself. That recursive read sees a non-null field and
					// returns this instance, so the descriptor realizes itself plus two other
					// interfaces. If either of those helpers reads this getter again while it is
					// being built, that helper receives this same, partly filled instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.INvBlockDataMapping))
					{
						XsdName = "INvBlockDataMapping",
						QualifiedName = "NvBlockDataMapping",
						Description = "Defines the mapping between the VariableDataPrototypes in the NvBlockComponents ports and the VariableDataPrototypes of the RAM Block. The data types of the referenced VariableDataPrototypes in the ports and the referenced sub-element (inside a CompositeDataType) of the VariableDataPrototype representing the RAM Block shall be compatible.",
						IsInterface = true,
						LifeCycleStatus = "valid"
					};
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IHasVariationPointHelper.TypeDescriptor);
					{
						// Each block calls AddNew and fills in the returned descriptor. The braces
						// scope _propertyDescriptor, so every block can reuse the name. This
						// bit-mask property adds no element type, so its TypeDescriptors
						// collection stays as AddNew returned it.
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						_propertyDescriptor.Name = "BitfieldTextTableMaskNvBlockDescriptor";
						_propertyDescriptor.XsdName = "BITFIELD-TEXT-TABLE-MASK-NV-BLOCK-DESCRIPTOR";
						_propertyDescriptor.QualifiedName = "NvBlockDataMapping.bitfieldTextTableMaskNvBlockDescriptor";
						_propertyDescriptor.Description = "This attribute identifies the applicable bit mask on the side of the Nv Block.";
						// Bounds 0..1 make the mask optional and limit it to at most one value.
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = 1;
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						// Mirrors the previous block for the port side, again with no element type
						// and bounds 0..1.
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						_propertyDescriptor.Name = "BitfieldTextTableMaskPortPrototype";
						_propertyDescriptor.XsdName = "BITFIELD-TEXT-TABLE-MASK-PORT-PROTOTYPE";
						_propertyDescriptor.QualifiedName = "NvBlockDataMapping.bitfieldTextTableMaskPortPrototype";
						_propertyDescriptor.Description = "This attribute identifies the applicable bit mask on the side of the PortPrototype.";
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = 1;
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// This property's element type is IAutosarVariableRef. Reading that
						// helper's TypeDescriptor here builds its descriptor if it has not been
						// built yet.
						_propertyDescriptor.Name = "NvRamBlockElement";
						_propertyDescriptor.XsdName = "NV-RAM-BLOCK-ELEMENT";
						_propertyDescriptor.QualifiedName = "NvBlockDataMapping.nvRamBlockElement";
						_propertyDescriptor.Description = "Reference to a VariableDataPrototype of a RAM Block.";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IAutosarVariableRefHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = 1;
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// ReadNvData, WrittenNvData and WrittenReadNvData share the element type
						// and 0..1 bounds of NvRamBlockElement; they differ only in names and
						// descriptions. Because the lower bound is 0, a write-only mapping can
						// omit ReadNvData and a read-only mapping can omit WrittenNvData.
						_propertyDescriptor.Name = "ReadNvData";
						_propertyDescriptor.XsdName = "READ-NV-DATA";
						_propertyDescriptor.QualifiedName = "NvBlockDataMapping.readNvData";
						_propertyDescriptor.Description = "Reference to a VariableDataPrototype of a pPort of the NvBlockComponent providing read access to the RAM Block.If there is no PortPrototype providing read access (write-only) the reference can be omitted.";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IAutosarVariableRefHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = 1;
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						_propertyDescriptor.Name = "WrittenNvData";
						_propertyDescriptor.XsdName = "WRITTEN-NV-DATA";
						_propertyDescriptor.QualifiedName = "NvBlockDataMapping.writtenNvData";
						_propertyDescriptor.Description = "Reference to a VariableDataPrototype of a rPort of the NvBlockComponent providing write access to the RAM Block. If there is no port providing write access (read-only) the reference can be omitted.";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IAutosarVariableRefHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = 1;
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						var _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						_propertyDescriptor.Name = "WrittenReadNvData";
						_propertyDescriptor.XsdName = "WRITTEN-READ-NV-DATA";
						_propertyDescriptor.QualifiedName = "NvBlockDataMapping.writtenReadNvData";
						_propertyDescriptor.Description = "Reference to a VariableDataPrototype of a PRPortPrototype of the NvBlockSwComponentType providing write and read access to the RAM Block.";
						((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_propertyDescriptor.TypeDescriptors)).Add(IAutosarVariableRefHelper.TypeDescriptor);
						_propertyDescriptor.LowerMultiplicity = 0;
						_propertyDescriptor.UpperMultiplicity = 1;
						_propertyDescriptor.LifeCycleStatus = "valid";
					}
				}
				// Returns the cached instance. Later calls skip the whole build and share this
				// object, so any change a caller makes to its collections is seen by every other
				// reader.
				return _typeDescriptor;
			}
		}
	}
}
