using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class wraps a value of simple type UriString as an object. For example, this class is needed in
    /// choice collections to provide a unique element type. Note, that choice elements cannot be pure simple
    /// types.
    /// </summary>
    public class IUriStringObjectHelper
    {
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor and then returned unchanged on
		/// every later read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The null check means the descriptor is built only once, so every caller shares
				// the same instance.
				if ( _typeDescriptor == null )
				{
					// The field is assigned before any Add call, so the self-reference further
					// down reads the cached field instead of re-entering this block and recursing
					// without end.
					_typeDescriptor = new TypeDescriptor(typeof(IUriStringObject));
					_typeDescriptor.XsdName = "IUriStringObject";
					_typeDescriptor.QualifiedName = "UriString";
					_typeDescriptor.Description = "This class wraps a value of simple type UriString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself first among its realized interfaces, so a check
					// against its own type also matches through this list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property;
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Value";
					property.XsdName = "Value";
					property.QualifiedName = "UriString.value";
					property.Description = "A value of simple type UriString";
					// A lower and upper multiplicity of 1 makes Value mandatory and single.
					property.LowerMultiplicity = 1;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
