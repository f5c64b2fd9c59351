#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This class wraps a value of type Supscript as an object.
	/// This class is needed in choice collections to provide a
	/// unique type for Sup elements. Note, that choice elements cannot be
	/// pure simple types.
	/// </summary>
	public class ISupscriptSupObjectHelper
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
					_typeDescriptor = new TypeDescriptor(typeof(ISupscriptSupObject));
					_typeDescriptor.XsdName = "ISupscriptSupObject";
					// Here too the qualified name matches the XSD name.
					_typeDescriptor.QualifiedName = "ISupscriptSupObject";
					_typeDescriptor.Description = @"This class wraps a value of type Supscript as an object. This class is needed in choice collections to provide a unique type for Sup elements. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Inherits the Value property from the Supscript wrapper, so no property is
					// declared here. It differs from the Sub wrapper only in its type.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISupscriptObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
				}
				return _typeDescriptor;
			}
		}
	}
}
#pragma warning restore 1591
