/*
 * Builds the metadata descriptor for the IPayloadBytePatternRulePart interface on first read and
 * caches it in a static field for every later read. The descriptor holds XSD and qualified names,
 * a description, a lifecycle status, the interfaces it realizes, and two optional single-valued
 * properties, Offset and Value. Other descriptors, such as IAutosarObjectHelper's, come in through
 * their own lazily built TypeDescriptor properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPayloadBytePatternRulePartHelper
	{
		/// <summary>
		/// Stays null until the first TypeDescriptor read and then holds the one shared descriptor
		/// for the interface.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// The field is assigned before anything else. The recursive TypeDescriptor
					// read further down then finds it non-null and returns this same half-built
					// object instead of recursing without end.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( IPayloadBytePatternRulePart ) );
					_typeDescriptor.XsdName = "IPayloadBytePatternRulePart";
					_typeDescriptor.QualifiedName = "PayloadBytePatternRulePart";
					_typeDescriptor.Description = "Configuration of one byte in the datagram,";
					_typeDescriptor.
						IsInterface = true;
					_typeDescriptor.
						LifeCycleStatus = "candidate";
					// Reads this class's own property, which returns the descriptor still being
					// built, so the descriptor lists itself first among its realized interfaces.
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
					{
						// AddNew appends to the descriptor's property list, so Offset comes before
						// Value in it.
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Offset";
						propertyDescriptor.XsdName = "OFFSET";
						propertyDescriptor.QualifiedName = "PayloadBytePatternRulePart.offset";
						propertyDescriptor.Description = "This attribute defines the byte offset in the datagram (start byte of the Ethernet frame, i.e. offset 0 corresponds to the first byte of the destination MAC address). [LifeCycleStatus = CANDIDATE!!!]";
						propertyDescriptor.
							LowerMultiplicity = 0;
						propertyDescriptor.
							UpperMultiplicity = 1;
						propertyDescriptor.
							LifeCycleStatus = "candidate";
					}
					{
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Value";
						propertyDescriptor.XsdName = "VALUE";
						propertyDescriptor.QualifiedName = "PayloadBytePatternRulePart.value";
						// The 0..255 range exists only in the description text; nothing here
						// checks a stored value against it.
						propertyDescriptor.Description = "This attribute defines the byteValue (0..255) in the datagram. [LifeCycleStatus = CANDIDATE!!!]";
						propertyDescriptor.
							LowerMultiplicity = 0;
						propertyDescriptor.
							UpperMultiplicity = 1;
						propertyDescriptor.
							LifeCycleStatus = "candidate";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
