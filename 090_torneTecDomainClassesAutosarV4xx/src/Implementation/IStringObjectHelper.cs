/*
 * Builds and caches, on first read, the metadata descriptor for IStringObject, an interface whose
 * one required property, Value, holds a plain string; later reads return the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Runtime.CompilerServices;

	/// <summary />
	public class IStringObjectHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		/// <summary />
		public static ITypeDescriptor TypeDescriptor
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				if (_typeDescriptor == null)
				{
					// Because the field is assigned first, a read that comes back into this getter
					// during the build gets this instance rather than starting another build.
					_typeDescriptor = new TypeDescriptor(typeof(IStringObject));
					_typeDescriptor.XsdName = "IStringObject";
					_typeDescriptor.QualifiedName = "String";
					_typeDescriptor.Description = @"This class wraps a value of simple type System.String as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Value must appear exactly once, with lower and upper bounds of 1. Unlike the
					// typed properties in the other helpers here, it gets no entry in its
					// TypeDescriptors list.
					IPropertyDescriptor propDescrValue = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrValue.Name = "Value";
					propDescrValue.XsdName = "Value";
					propDescrValue.QualifiedName = "String.value";
					propDescrValue.Description = @"A value of simple type System.String";
					propDescrValue.LowerMultiplicity = 1;
					propDescrValue.UpperMultiplicity = 1;
					propDescrValue.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
