/*
 * Builds once and caches the descriptor for ITlsSecureComPropsObjectRef, a reference type with one
 * required Dest property typed by ITlsSecureComPropsHelper's descriptor. Its realized interfaces
 * are itself, the object-reference and ref interfaces, and IAutosarObjectHelper's.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ITlsSecureComPropsObjectRefHelper
	{
	
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITlsSecureComPropsObjectRef));
					_typeDescriptor.XsdName = "ITlsSecureComPropsObjectRef";
					_typeDescriptor.QualifiedName = "TlsSecureComPropsRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     TlsSecureComProps";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is set before this call, so the getter returns the same instance
					// here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// PropertyDescriptor for Dest
					IPropertyDescriptor destPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Dest gets no QualifiedName, unlike the properties in the other descriptors.
					destPropertyDescriptor.Name = "Dest";
					destPropertyDescriptor.XsdName = "DEST";
					destPropertyDescriptor.Description = @"Attribute DEST.";
					// First access here also triggers the lazy build of ITlsSecureComPropsHelper's
					// descriptor.
					destPropertyDescriptor.TypeDescriptors.Add(ITlsSecureComPropsHelper.TypeDescriptor);
					// Lower and upper multiplicity of 1 make Dest mandatory and single-valued.
					destPropertyDescriptor.LowerMultiplicity = 1;
					destPropertyDescriptor.UpperMultiplicity = 1;
					destPropertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
