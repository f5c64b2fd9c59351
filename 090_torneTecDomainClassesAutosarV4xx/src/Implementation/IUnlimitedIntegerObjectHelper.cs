using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class wraps a value of simple type UnlimitedInteger as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
	/// </summary>
	public class IUnlimitedIntegerObjectHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Provides a descriptor that supplies metadata about the interface IUnlimitedIntegerObject.
		/// </summary>
		/// <value>The TypeDescriptor for the interface IUnlimitedIntegerObject.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is stored first, so the self-entry added to the realization list
					// resolves to this instance.
					_typeDescriptor = new TypeDescriptor(typeof(IUnlimitedIntegerObject));
					_typeDescriptor.XsdName = @"IUnlimitedIntegerObject";
					_typeDescriptor.QualifiedName = @"UnlimitedInteger";
					_typeDescriptor.Description = @"This class wraps a value of simple type UnlimitedInteger as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// Initialize interface realizations.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Initialize properties
					{
						// 'Value' [1]
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = @"Value";
						// This XsdName keeps the casing "Value", unlike the upper-case hyphenated
						// names used by the other properties.
						pd.XsdName = @"Value";
						pd.QualifiedName = @"UnlimitedInteger.value";
						pd.Description = @"A value of simple type UnlimitedInteger";
						// Bounds of 1 and 1 mean every wrapper holds exactly one value.
						pd.LowerMultiplicity = 1;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
