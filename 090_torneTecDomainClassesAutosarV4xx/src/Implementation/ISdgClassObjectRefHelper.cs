/*
 * Builds, on first read, a single shared metadata record for the ISdgClassObjectRef interface. The
 * record holds its schema name, qualified name, description, the interface descriptors it realizes
 * and one Dest property. Later reads return the same instance held in the static field.
 */
#pragma warning disable 108, 162
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses;

	public class ISdgClassObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if( _typeDescriptor == null )
				{
					// The field is assigned before the lists are filled. Because of that, the
					// self-reference a few lines below returns this same partially built instance
					// instead of re-entering the getter without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISdgClassObjectRef));
					_typeDescriptor.XsdName = "ISdgClassObjectRef";
					_typeDescriptor.QualifiedName = "SdgClassRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     SdgClass";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
						{
							torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "Dest";
							propertyDescriptor.XsdName = "DEST";
							propertyDescriptor.Description = "Attribute DEST.";
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgClassHelper.TypeDescriptor);
							// Lower and upper multiplicity of 1 make Dest mandatory and
							// single-valued, and its only allowed target type is the SdgClass
							// descriptor added just above.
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
