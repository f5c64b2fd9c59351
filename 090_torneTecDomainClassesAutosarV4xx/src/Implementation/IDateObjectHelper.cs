/*
 * Lazily builds the cached descriptor for IDateObject, which wraps a single Date value so it can
 * serve as a distinct element type in choice collections.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDateObjectHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDateObject));
					_typeDescriptor.XsdName = "IDateObject";
					_typeDescriptor.QualifiedName = "Date";
					_typeDescriptor.Description = "This class wraps a value of simple type Date as an object. For example, this" +
					" class is needed in choice collections to provide a unique element type. Note," +
					" that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						// No TypeDescriptors entry is added for Value, so its type list stays
						// empty, and its XsdName keeps mixed case rather than the upper-case form
						// of the other properties.
						p.Name = "Value";
						p.XsdName = "Value";
						p.QualifiedName = "Date.value";
						p.Description = "A value of simple type Date";
						// Bounds 1..1 make the descriptor demand exactly one wrapped value.
						p.LowerMultiplicity = 1;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
