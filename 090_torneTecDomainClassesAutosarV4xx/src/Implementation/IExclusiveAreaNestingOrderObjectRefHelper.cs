/*
 * Builds and caches, on first use, the descriptor for IExclusiveAreaNestingOrderObjectRef, a
 * reference type whose realized interfaces come from the general reference helpers. It declares
 * one required property, Dest, typed by the IExclusiveAreaNestingOrder descriptor. The first read
 * here therefore also triggers construction of that descriptor and of the exclusive-area reference
 * descriptors it depends on.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	///<summary>
	/// This is a helper class for torneTec.DomainClasses.Autosar.V4xx.IExclusiveAreaNestingOrderObjectRef. Use the TypeDescriptor 
	/// property to access meta information for this type.
	///</summary>
	public class IExclusiveAreaNestingOrderObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field before filling it lets the self-entry on the
					// realized-interface list resolve to this same instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IExclusiveAreaNestingOrderObjectRef));
					_typeDescriptor.XsdName = "IExclusiveAreaNestingOrderObjectRef";
					_typeDescriptor.QualifiedName = "ExclusiveAreaNestingOrderRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ExclusiveAreaNestingOrder";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaNestingOrderObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop0 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop0.Name = "Dest";
					m_prop0.XsdName = "DEST";
					m_prop0.Description = "Attribute DEST.";
					// Dest points at the nesting-order descriptor; with lower and upper
					// multiplicity both 1, the destination is mandatory and single. No
					// QualifiedName is set for this property, unlike the type itself.
					m_prop0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaNestingOrderHelper.TypeDescriptor);
					m_prop0.LowerMultiplicity = 1;
					m_prop0.UpperMultiplicity = 1;
					m_prop0.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

	}

}
