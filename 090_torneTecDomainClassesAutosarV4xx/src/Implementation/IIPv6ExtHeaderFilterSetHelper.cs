/*
 * Lazily builds and caches the descriptor for a set of IPv6 extension header filters. The set is a
 * packageable element that realizes the identifiable and referrable interfaces plus
 * IHasVariationPoint. Its single property, ExtHeaderFilterLists, is typed by the descriptor from
 * IIPv6ExtHeaderFilterListHelper. The first read here therefore also triggers that helper's build.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIPv6ExtHeaderFilterSetHelper
	{
		/// <summary>
		/// Null until the first read; from then on it is the descriptor returned to all callers.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before anything else so that the self-read in the interface list
					// below ends at once with this same object.
					_typeDescriptor = new TypeDescriptor(typeof(IIPv6ExtHeaderFilterSet));
					_typeDescriptor.XsdName = "IIPv6ExtHeaderFilterSet";
					_typeDescriptor.QualifiedName = "IPv6ExtHeaderFilterSet";
					_typeDescriptor.Description = "Set of IPv6 Extension Header Filters.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the descriptor under construction, putting the type's own descriptor
					// first, followed by the other nine realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIPv6ExtHeaderFilterSetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name and XsdName are plural for this list-valued property, while
					// QualifiedName keeps the singular member name extHeaderFilterList.
					iPropertyDescriptor.Name = "ExtHeaderFilterLists";
					iPropertyDescriptor.XsdName = "EXT-HEADER-FILTER-LISTS";
					iPropertyDescriptor.QualifiedName = "IPv6ExtHeaderFilterSet.extHeaderFilterList";
					iPropertyDescriptor.Description = "In order to permit or deny certain types of IPv6 extension headers a permitted list of IPv6 extension headers can be configured.";
					iPropertyDescriptor.TypeDescriptors.Add(IIPv6ExtHeaderFilterListHelper.TypeDescriptor);
					// Multiplicity 0 to int.MaxValue: a set may hold no filter lists or any number
					// of them.
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					iPropertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
