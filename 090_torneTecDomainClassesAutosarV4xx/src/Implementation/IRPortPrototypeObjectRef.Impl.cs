/*
 * Lazily builds and caches the descriptor for the object-reference interface whose valid target is
 * an RPortPrototype. Its realized list starts with the descriptor itself, then the generic
 * reference and object interfaces. Its single Dest property takes its type from
 * IRPortPrototypeHelper.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Standard implementation for IRPortPrototypeObjectRef.
	/// </summary>
	public class IRPortPrototypeObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the nested reads below, so the self entry returns
					// this object rather than recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRPortPrototypeObjectRef));
					_typeDescriptor.XsdName = "IRPortPrototypeObjectRef";
					_typeDescriptor.QualifiedName = "RPortPrototypeRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     RPortPrototype";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortPrototypeObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property 'dest'
					IPropertyDescriptor property_dest = _typeDescriptor.PropertyDescriptors.AddNew();
					property_dest.Name = "Dest";
					property_dest.XsdName = "DEST";
					property_dest.Description = "Attribute DEST.";
					property_dest.TypeDescriptors.Add(IRPortPrototypeHelper.TypeDescriptor);
					// Both bounds are 1, which makes Dest mandatory and single, unlike the
					// optional properties of the other descriptors shown.
					property_dest.LowerMultiplicity = 1;
					property_dest.UpperMultiplicity = 1;
					property_dest.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
