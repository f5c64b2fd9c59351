/*
 * Lazily builds and caches the descriptor for IProvidedServiceInstanceObjectRef, a reference
 * interface whose single property, Dest, points at a ProvidedServiceInstance. The first read of
 * TypeDescriptor fills the static field, and later reads return the same object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Interface for object reference. Valid target types are:     ProvidedServiceI...
	/// Corresponding XSD type name: IProvidedServiceInstanceObjectRef
	/// </summary>
	public class IProvidedServiceInstanceObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the self-add in the realized-interface list, so
					// re-entering TypeDescriptor returns this object rather than recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IProvidedServiceInstanceObjectRef));
					_typeDescriptor.XsdName = "IProvidedServiceInstanceObjectRef";
					_typeDescriptor.QualifiedName = "ProvidedServiceInstanceRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ProvidedServiceInstance";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IProvidedServiceInstanceObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// Dest is mandatory and single (1..1) and has no QualifiedName. Its
						// element type is the IProvidedServiceInstanceHelper descriptor, so the
						// first read here also builds that descriptor if it does not yet exist.
						propertyDescriptor.Name = "Dest";
						propertyDescriptor.XsdName = "DEST";
						propertyDescriptor.Description = "Attribute DEST.";
						propertyDescriptor.TypeDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 1;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
