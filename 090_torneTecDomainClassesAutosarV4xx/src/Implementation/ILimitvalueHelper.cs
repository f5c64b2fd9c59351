/*
 * Builds the descriptor for ILimitValue (qualified name Limit) on first read and caches it; it
 * realizes itself, ILimitValueSimpleObject and IAutosarObject. It adds one optional IntervalType
 * property with the same XSD name and description as the one on ILimit but with its own qualified
 * name.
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
	#region class ILimitValueHelper

	public class ILimitValueHelper
	{
		#region type descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored first, so the self-reference two lines below returns this instance
					// instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILimitValue));
					_typeDescriptor.XsdName = "ILimitValue";
					_typeDescriptor.QualifiedName = "Limit";
					_typeDescriptor.Description = "This class represents the ability to express a numerical limit. Note that this is in fact a NumericalVariationPoint but has the additional attribute intervalType.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The first read of this property also makes ILimitValueSimpleObjectHelper
					// build its descriptor and cache it there.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILimitValueSimpleObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					#region member PropertyDescriptors

					{
						// Multiplicity 0 to 1 means the interval type may be absent, and no type
						// descriptor is attached to it here.
						IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();

						p.Name = "IntervalType";
						p.XsdName = "INTERVAL-TYPE";
						p.QualifiedName = "Limit.intervalType";
						p.Description = "This specifies the type of the interval. If the attribute is missing the interval shall be considered as \"CLOSED\".";
						p.LowerMultiplicity = 0;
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
	#endregion class ILimitValueHelper
}
