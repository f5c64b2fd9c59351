/*
 * Builds and caches on first read the descriptor for IBswApiOptions. It marks the type as an
 * interface that realizes itself and IAutosarObject, and declares one optional property. Later
 * reads skip construction and return the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBswApiOptionsHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// create the ITypeDescriptor for IBswApiOptions
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IBswApiOptions));
					_typeDescriptor.XsdName = "IBswApiOptions";
					_typeDescriptor.QualifiedName = "BswApiOptions";
					_typeDescriptor.Description = @"This meta-class represents the ability to define options for the definition of the signature of function prototypes.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field already holds the new descriptor, so this read returns it and adds
					// it to its own realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// create the IPropertyDescriptor for EnableTakeAddress
					IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd0.Name = "EnableTakeAddress";
					// The XSD name uses the upper-case hyphenated form. Name keeps the member
					// form, and QualifiedName prefixes the owning class.
					pd0.XsdName = "ENABLE-TAKE-ADDRESS";
					pd0.QualifiedName = "BswApiOptions.enableTakeAddress";
					pd0.Description = @"If set to true, the BSW Module is able to use the API reference for deriving a pointer to an object";
					pd0.LowerMultiplicity = 0;
					pd0.UpperMultiplicity = 1;
					pd0.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
