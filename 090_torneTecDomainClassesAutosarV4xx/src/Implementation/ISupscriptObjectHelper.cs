#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This class wraps a value of simple type Supscript as an object.
	/// For example, this class is needed in choice collections to provide
	/// a unique element type. Note, that choice elements cannot be pure
	/// simple types.
	/// </summary>
	public class ISupscriptObjectHelper
	{
		
		/// <summary>
		/// Built once, on first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first, so the self-reference below returns this instance.
					_typeDescriptor = new TypeDescriptor(typeof(ISupscriptObject));
					_typeDescriptor.XsdName = "ISupscriptObject";
					_typeDescriptor.QualifiedName = "Supscript";
					_typeDescriptor.Description = @"This class wraps a value of simple type Supscript as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Being a value wrapper, it realizes only IAutosarObject besides itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// The wrapped simple value. It has no type descriptor and must be present
					// exactly once.
					propertyDescriptor.Name = "Value";
					propertyDescriptor.XsdName = "Value";
					propertyDescriptor.QualifiedName = @"Supscript.value";
					propertyDescriptor.Description = @"A value of simple type Supscript";
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
#pragma warning restore 1591
