/*
 * Lazily builds and caches the descriptor for the wrapper that holds a CategoryString simple value
 * as an object, so it can appear in choice collections where bare simple types cannot. It realizes
 * itself and the base object interface, and it declares one property, Value.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes element <tt>CategoryString</tt>.
	/// </summary>
	public class ICategoryStringObjectHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICategoryStringObject));
					_typeDescriptor.XsdName = "ICategoryStringObject";
					_typeDescriptor.QualifiedName = "CategoryString";
					_typeDescriptor.Description = @"This class wraps a value of simple type CategoryString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the descriptor being built, so it appears among its own realized
					// interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Initialize property descriptor for property "Value"
					IPropertyDescriptor propertyDescriptorValue = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorValue.Name = "Value";
					propertyDescriptorValue.XsdName = "Value";
					propertyDescriptorValue.QualifiedName = "CategoryString.value";
					propertyDescriptorValue.Description = @"A value of simple type CategoryString";
					// 1..1 makes the descriptor require exactly one value per wrapper. No type
					// descriptor is attached, so the property carries only names, description and
					// multiplicity.
					propertyDescriptorValue.LowerMultiplicity = 1;
					propertyDescriptorValue.UpperMultiplicity = 1;
					propertyDescriptorValue.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
