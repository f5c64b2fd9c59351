/*
 * Lazily builds and caches the descriptor for IAnyServiceInstanceIdObject, an object wrapper
 * around one simple value. It realizes the base IAutosarObjectHelper descriptor and has a single
 * required Value property; reads after the first return the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAnyServiceInstanceIdObjectHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		
		
		
		public static ITypeDescriptor TypeDescriptor
		{
			
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before filling, so a getter that loops back here during the build
					// returns this instance.
					_typeDescriptor = new TypeDescriptor(typeof(IAnyServiceInstanceIdObject));
					
					_typeDescriptor.XsdName = @"IAnyServiceInstanceIdObject";
					
					_typeDescriptor.QualifiedName = @"AnyServiceInstanceId";
					_typeDescriptor.Description = "This class wraps a value of simple type AnyServiceInstanceId as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					//Inheritance (being part of ...)
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAnyServiceInstanceIdObjectHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "Value";
							// The XsdName keeps the mixed-case name Value rather than the
							// upper-case hyphenated form used by other properties.
							_dummy.XsdName = @"Value";
							_dummy.QualifiedName = @"AnyServiceInstanceId.value";
							_dummy.Description = "A value of simple type AnyServiceInstanceId";
							// 1..1 makes the wrapped value required and single; no type descriptor
							// is attached to it.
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
