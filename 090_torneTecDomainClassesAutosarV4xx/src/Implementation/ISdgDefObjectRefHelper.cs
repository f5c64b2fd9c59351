/*
 * Builds once and then reuses a static metadata record for ISdgDefObjectRef, a reference whose
 * single Dest property must point at an SdgDef. The realized list places it under the generic
 * object-reference and reference descriptors as well as the base object descriptor.
 */
#pragma warning disable 108, 162
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses;

	public class ISdgDefObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if( _typeDescriptor == null )
				{
					// Setting the field before filling it lets the self-entry below return this
					// instance instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISdgDefObjectRef));
					_typeDescriptor.XsdName = "ISdgDefObjectRef";
					_typeDescriptor.QualifiedName = "SdgDefRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     SdgDef";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgDefObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
						{
							torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "Dest";
							propertyDescriptor.XsdName = "DEST";
							propertyDescriptor.Description = "Attribute DEST.";
							propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgDefHelper.TypeDescriptor);
							// Multiplicity 1..1 makes Dest required and single. Reading
							// ISdgDefHelper just above may construct that descriptor during this
							// one's first build.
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
