/*
 * Builds the descriptor for ICompuMethodObjectRef on first read and caches it; this is a reference
 * whose single Dest property points at a CompuMethod. It realizes itself, the AUTOSAR object
 * reference descriptor, the reference descriptor and the AUTOSAR object descriptor, each read
 * through its helper.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Interface for object reference. Valid target types are:     CompuMethod
	/// </summary>
	public class ICompuMethodObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the self-reference below, so that read returns this
					// instance.
					_typeDescriptor = new TypeDescriptor(typeof(ICompuMethodObjectRef));
					_typeDescriptor.XsdName = "ICompuMethodObjectRef";
					_typeDescriptor.QualifiedName = "CompuMethodRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     CompuMethod";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Dest";
					property.XsdName = "DEST";
					property.Description = @"Attribute DEST.";
					// Dest is typed by ICompuMethodHelper's descriptor, so the first read here
					// also builds the CompuMethod descriptor and every descriptor it reads in
					// turn.
					property.TypeDescriptors.Add(ICompuMethodHelper.TypeDescriptor);
					// Multiplicity 1..1 means each such reference must name exactly one
					// destination.
					property.LowerMultiplicity = 1;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
