/*
 * Lazily builds and caches the descriptor for the IPduMappingDefaultValue interface. It lists
 * itself and IAutosarObjectHelper's descriptor as realized interfaces and defines one unbounded
 * list property whose elements are described by IDefaultValueElementHelper.TypeDescriptor, which
 * is built on demand the first time this descriptor is.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPduMappingDefaultValueHelper
	{
		private static Foundation.ITypeDescriptor _typeDescriptor;
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// The field is set first, so the self-reference below returns this instance
					// rather than building again.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( IPduMappingDefaultValue ) );
					_typeDescriptor.XsdName = "IPduMappingDefaultValue";
					_typeDescriptor.QualifiedName = "PduMappingDefaultValue";
					_typeDescriptor.Description = "Default Value which will be distributed if no I-Pdu has been received since last sending.";
					_typeDescriptor.
						IsInterface = true;
					_typeDescriptor.
						LifeCycleStatus = "valid";
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
					{
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "DefaultValueElements";
						propertyDescriptor.XsdName = "DEFAULT-VALUE-ELEMENTS";
						propertyDescriptor.QualifiedName = "PduMappingDefaultValue.defaultValueElement";
						propertyDescriptor.Description = "The default value consists of a number of elements. Each default value element is represented by the element and the position in an array.";
						// The element type comes from the other helper's cached descriptor, so
						// both descriptors share that instance.
						propertyDescriptor.
							TypeDescriptors.Add( IDefaultValueElementHelper.TypeDescriptor );
						propertyDescriptor.
							LowerMultiplicity = 0;
						// With lower 0 and upper int.MaxValue, the list may be empty or hold any
						// number of elements.
						propertyDescriptor.
							UpperMultiplicity = int.MaxValue;
						propertyDescriptor.
							LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
