/*
 * Builds and caches, on first read, the descriptor for IStrongRevisionLabelStringObject. It has
 * the same shape as the IStringObject descriptor: a lifecycle status of valid, realization of
 * itself and IAutosarObject, and one required Value property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Runtime.CompilerServices;

	/// <summary />
	public class IStrongRevisionLabelStringObjectHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		/// <summary />
		public static ITypeDescriptor TypeDescriptor
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Only a null cache triggers the build, so the property below is added once and is
				// never duplicated on later reads.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IStrongRevisionLabelStringObject));
					_typeDescriptor.XsdName = "IStrongRevisionLabelStringObject";
					_typeDescriptor.QualifiedName = "StrongRevisionLabelString";
					_typeDescriptor.Description = @"This class wraps a value of simple type StrongRevisionLabelString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The single Value property has bounds of exactly one and no type descriptor
					// attached, so only its names and multiplicity describe it.
					IPropertyDescriptor propDescrValue = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescrValue.Name = "Value";
					propDescrValue.XsdName = "Value";
					propDescrValue.QualifiedName = "StrongRevisionLabelString.value";
					propDescrValue.Description = @"A value of simple type StrongRevisionLabelString";
					propDescrValue.LowerMultiplicity = 1;
					propDescrValue.UpperMultiplicity = 1;
					propDescrValue.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
