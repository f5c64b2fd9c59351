/*
 * Builds and caches, on first access, the descriptor for ISecureComPropsObjectRef, a reference
 * interface with a single property, Dest. The descriptor realizes itself plus the object-ref, ref
 * and object base interfaces. Dest lists its allowed target types by reading each target helper's
 * cached descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ISecureComPropsObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecureComPropsObjectRef));
					_typeDescriptor.XsdName = "ISecureComPropsObjectRef";
					_typeDescriptor.QualifiedName = "SecureComPropsRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DdsSecureComProps     SecOcSecureComProps     TlsSecureComProps";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reading TypeDescriptor here returns the instance under construction, because
					// the field was assigned above.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "Dest";
					pd.XsdName = "DEST";
					pd.Description = "Attribute DEST.";
					// Each Add widens the set of accepted target types. These three match the
					// targets named in the Description string.
					pd.TypeDescriptors.Add(IDdsSecureComPropsHelper.TypeDescriptor);
					pd.TypeDescriptors.Add(ISecOcSecureComPropsHelper.TypeDescriptor);
					pd.TypeDescriptors.Add(ITlsSecureComPropsHelper.TypeDescriptor);
					// Lower and upper multiplicity of 1 make Dest mandatory and single-valued.
					// Unlike the properties in the other helpers here, no QualifiedName is
					// assigned to it.
					pd.LowerMultiplicity = 1;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
