namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This class wraps a value of simple type Integer as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
	/// </summary>
	public class IIntegerObjectHelper
	{
		/// <summary>
		/// Cached after the first build; every caller shares the same descriptor object.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// The field is set before the self-reference below, which keeps the getter
					// from recursing without end.
					_typeDescriptor = new TypeDescriptor(  typeof(IIntegerObject ) );
					_typeDescriptor.XsdName = "IIntegerObject";
					_typeDescriptor.QualifiedName = "Integer";
					_typeDescriptor.Description = "This class wraps a value of simple type Integer as an object. "+
						"For example, this class is needed in choice collections to provide a unique element type. "+
						"Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// The descriptor lists itself as its own first realized interface, and then
					// the common object base.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
					
					IPropertyDescriptor value = _typeDescriptor.PropertyDescriptors.AddNew();
					value.Name = "Value";
					// Unlike most properties, the XSD name here is "Value" in plain case rather
					// than an upper-case element name. Keep it exactly as it is so reading and
					// writing stay matched.
					value.XsdName = "Value";
					value.QualifiedName = "Integer.value";
					value.Description = "A value of simple type Integer";
					// Exactly one value is required, so the wrapper is never empty once it is
					// valid.
					value.LowerMultiplicity = 1;
					value.UpperMultiplicity = 1;
					value.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
