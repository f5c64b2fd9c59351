/*
 * Builds and caches the descriptor for ICryptoKeySlotObjectRef on first request. This is a
 * reference type whose single property, Dest, points at the ICryptoKeySlot descriptor. Its
 * realized list holds itself, the Foundation object-reference and object descriptors, and the ref
 * descriptor, each fetched from its helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{


	/// <summary>
	/// Specific typed helper class for interface <see cref="ICryptoKeySlotObjectRef"/>.
	/// </summary>
  public class ICryptoKeySlotObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Provides direct access to the TypeDescriptor of interface <see cref="ICryptoKeySlotObjectRef"/>.
		/// </summary>
    public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ICryptoKeySlotObjectRef));
					_typeDescriptor.XsdName = "ICryptoKeySlotObjectRef";
					_typeDescriptor.QualifiedName = "CryptoKeySlotRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     CryptoKeySlot";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// realized interfaces:
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					// PropertyDescriptors:
						// property "Dest".
						IPropertyDescriptor prop1 = _typeDescriptor.PropertyDescriptors.AddNew();
						// Reading ICryptoKeySlotHelper.TypeDescriptor further down builds that
						// descriptor if nothing has read it yet.
						prop1.Name = "Dest";
						prop1.XsdName = "DEST";
						// Among the properties in this group, Dest is the only one given no
						// QualifiedName.
						prop1.Description = "Attribute DEST.";
						// typeDescriptors:
						prop1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotHelper.TypeDescriptor);
						// Lower and upper multiplicity of 1 make Dest a required single value,
						// unlike the optional 0-to-1 properties of the key slot descriptor.
						prop1.LowerMultiplicity = 1;
						prop1.UpperMultiplicity = 1;
						prop1.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
