#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This class wraps a value of type Supscript as an object.
	/// This class is needed in choice collections to provide a
	/// unique type for Sub elements. Note, that choice elements cannot be
	/// pure simple types.
	/// </summary>
	public class ISupscriptSubObjectHelper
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
					_typeDescriptor = new TypeDescriptor(typeof(ISupscriptSubObject));
					_typeDescriptor.XsdName = "ISupscriptSubObject";
					// Unlike the other helpers, the qualified name here matches the XSD name.
					_typeDescriptor.QualifiedName = "ISupscriptSubObject";
					_typeDescriptor.Description = @"This class wraps a value of type Supscript as an object. This class is needed in choice collections to provide a unique type for Sub elements. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Realizes the Supscript wrapper, so it inherits that wrapper's Value
					// property. That is why no property is declared here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISupscriptObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
				}
				return _typeDescriptor;
			}
		}
	}
}
#pragma warning restore 1591
