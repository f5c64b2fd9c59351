/*
 * Builds the descriptor for IBooleanObject, an interface that carries one Boolean value, on first
 * read and caches it in a static field. Later reads return the same instance. The descriptor names
 * itself and IAutosarObject as realized interfaces and declares one property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBooleanObjectHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// create the ITypeDescriptor for IBooleanObject
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IBooleanObject));
					_typeDescriptor.XsdName = "IBooleanObject";
					_typeDescriptor.QualifiedName = "Boolean";
					_typeDescriptor.Description = @"This class wraps a value of simple type System.Boolean as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This reads back the instance just stored in the field, so the descriptor
					// lists itself. Assigning the field before this line is what stops endless
					// recursion.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// create the IPropertyDescriptor for Value
					IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd0.Name = "Value";
					pd0.XsdName = "Value";
					pd0.QualifiedName = "Boolean.value";
					pd0.Description = @"A value of simple type System.Boolean";
					// A lower and upper multiplicity of 1 make Value required and single.
					pd0.LowerMultiplicity = 1;
					pd0.UpperMultiplicity = 1;
					pd0.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
