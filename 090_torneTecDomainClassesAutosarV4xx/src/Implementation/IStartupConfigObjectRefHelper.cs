/*
 * Lazily builds and caches the descriptor for IStartupConfigObjectRef, the reference interface
 * whose single Dest property points at a StartupConfig, by linking to IStartupConfigHelper's
 * descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation{
	public class IStartupConfigObjectRefHelper{
		
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor{
			get {
				if ((((object) _typeDescriptor) == null))
				{
					// Assigned before the descriptor is filled in, so the self-reference below
					// returns this instance instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IStartupConfigObjectRef));
					_typeDescriptor.XsdName = "IStartupConfigObjectRef";
					_typeDescriptor.QualifiedName = "StartupConfigRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     StartupConfig";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "Dest";
						propertyDesc.XsdName = "DEST";
						propertyDesc.Description = "Attribute DEST.";
						// Reading this starts IStartupConfigHelper's lazy build on first use, so
						// the target descriptor exists before this property is finished.
						propertyDesc.TypeDescriptors.Add(IStartupConfigHelper.TypeDescriptor);
						// Lower and upper bounds are both 1, so each reference must carry exactly
						// one destination; no QualifiedName is set for this property.
						propertyDesc.LowerMultiplicity = 1;
						propertyDesc.UpperMultiplicity = 1;
						propertyDesc.LifeCycleStatus = "valid";
					}

				}
				return _typeDescriptor;
			}
		}

	}
}
