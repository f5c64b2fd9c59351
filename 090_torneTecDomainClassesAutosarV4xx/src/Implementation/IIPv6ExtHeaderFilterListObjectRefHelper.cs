/*
 * Lazily builds and caches the descriptor for the reference interface whose target is an IPv6
 * extension header filter list. It lists the realized reference interfaces and one required Dest
 * property. Dest's allowed type comes from IIPv6ExtHeaderFilterListHelper, so the first read here
 * also forces that helper's descriptor to be built.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIPv6ExtHeaderFilterListObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the self-reference in the interface list so that the nested
					// read returns this object rather than starting the build again.
					_typeDescriptor = new TypeDescriptor(typeof(IIPv6ExtHeaderFilterListObjectRef));
					_typeDescriptor.XsdName = "IIPv6ExtHeaderFilterListObjectRef";
					_typeDescriptor.QualifiedName = "IPv6ExtHeaderFilterListRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     IPv6ExtHeaderFilterList";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIPv6ExtHeaderFilterListObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "Dest";
					iPropertyDescriptor.XsdName = "DEST";
					iPropertyDescriptor.Description = "Attribute DEST.";
					// Restricts the reference target to the filter-list descriptor, the single
					// valid target type named in the description above.
					iPropertyDescriptor.TypeDescriptors.Add(IIPv6ExtHeaderFilterListHelper.TypeDescriptor);
					// Lower and upper multiplicity of 1 make Dest mandatory and single: each
					// reference carries exactly one target.
					iPropertyDescriptor.LowerMultiplicity = 1;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
