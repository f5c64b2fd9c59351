/*
 * Builds the descriptor for ILimitValueSimpleObject, the object wrapper for a LimitValueSimple
 * value, on first read and caches it. It realizes itself and IAutosarObject and declares a single
 * required Value property. ILimitValueHelper lists this descriptor among ILimitValue's realized
 * interfaces.
 */
#region namespaces

using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#endregion namespaces

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region class ILimitValueSimpleObjectHelper

	public class ILimitValueSimpleObjectHelper
	{
		#region type descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field must be set here, before the self-add, because that add reads
					// TypeDescriptor again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILimitValueSimpleObject));
					_typeDescriptor.XsdName = "ILimitValueSimpleObject";
					_typeDescriptor.QualifiedName = "LimitValueSimple";
					_typeDescriptor.Description = "This class wraps a value of simple type LimitValueSimple as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					#region member PropertyDescriptors

					{
						// Value has lower and upper multiplicity 1, so exactly one value is
						// expected. Its XSD name matches the property name rather than an
						// upper-case tag like the other properties.
						IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();

						p.Name = "Value";
						p.XsdName = "Value";
						p.QualifiedName = "LimitValueSimple.value";
						p.Description = "A value of simple type LimitValueSimple";
						p.LowerMultiplicity = 1;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					#endregion member PropertyDescriptors
				}
				return _typeDescriptor;
			}
		}

		#endregion type descriptor
	}
	#endregion class ILimitValueSimpleObjectHelper
}
