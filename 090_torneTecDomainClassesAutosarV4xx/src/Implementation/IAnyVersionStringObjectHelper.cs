/*
 * Lazily builds and caches the descriptor for IAnyVersionStringObject, which wraps a single simple
 * value as an object. The first read sets its names, links the base object descriptor and adds one
 * required Value property, and later reads return that same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAnyVersionStringObjectHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		
		
		
		public static ITypeDescriptor TypeDescriptor
		{
			
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored in the field before any list is filled, so a re-entrant read during
					// the build gets this instance.
					_typeDescriptor = new TypeDescriptor(typeof(IAnyVersionStringObject));
					
					_typeDescriptor.XsdName = @"IAnyVersionStringObject";
					
					_typeDescriptor.QualifiedName = @"AnyVersionString";
					_typeDescriptor.Description = "This class wraps a value of simple type AnyVersionString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					//Inheritance (being part of ...)
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAnyVersionStringObjectHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "Value";
							// As in the other wrapper descriptors, XsdName here is the mixed-case
							// Value, not an upper-case hyphenated name.
							_dummy.XsdName = @"Value";
							_dummy.QualifiedName = @"AnyVersionString.value";
							_dummy.Description = "A value of simple type AnyVersionString";
							// Required and single (1..1), with no type descriptor attached.
							_dummy.LowerMultiplicity = 1;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
				}
				return _typeDescriptor;
			}
		}

	}
}
