/*
 * Builds, on first read, the metadata descriptor for the IIPv6ExtHeaderFilterList interface. It
 * records the interface's XML and qualified names, its description, the interfaces it realizes and
 * one property, AllowedIPv6ExtHeaders. The result is kept in a static field, so later reads return
 * the same object. The filter-set and object-reference helpers in this document read it when
 * building their own descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIPv6ExtHeaderFilterListHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read; afterwards it holds the one descriptor handed
		/// to every caller.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before any other step so that the self-reference below
					// finds a non-null value. It then returns this half-built descriptor instead
					// of re-entering the build without end.
					_typeDescriptor = new TypeDescriptor(typeof(IIPv6ExtHeaderFilterList));
					_typeDescriptor.XsdName = "IIPv6ExtHeaderFilterList";
					_typeDescriptor.QualifiedName = "IPv6ExtHeaderFilterList";
					_typeDescriptor.Description = "Permitted list for the filtering of IPv6 extension headers.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reading this class's own TypeDescriptor returns _typeDescriptor itself, so
					// the realized-interface list begins with the type's own descriptor, followed
					// by its five base interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIPv6ExtHeaderFilterListHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "AllowedIPv6ExtHeaders";
					iPropertyDescriptor.XsdName = "ALLOWED-I-PV-6-EXT-HEADERS";
					iPropertyDescriptor.QualifiedName = "IPv6ExtHeaderFilterList.allowedIPv6ExtHeader";
					iPropertyDescriptor.Description = "IPv6 Extension Header type allowed by this filter.";
					// Lower 0 with upper int.MaxValue makes this an optional list: a filter list
					// may name zero, one or any number of allowed extension headers.
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					iPropertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
