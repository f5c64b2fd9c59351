/*
 * Lazily builds and caches the descriptor for IIdsPlatformInstantiationObjectRef, a reference
 * interface with one property, Dest, which is typed by the IIdsmModuleInstantiation descriptor.
 * The field is assigned before its lists are filled, so reads made during the build return the
 * same instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///Interface for object reference. Valid target types are:I+     IdsmModuleInstantiation
	/// </summary>
	public class IIdsPlatformInstantiationObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (IIdsPlatformInstantiationObjectRef));
					_typeDescriptor.XsdName = "IIdsPlatformInstantiationObjectRef";
					_typeDescriptor.QualifiedName = "IdsPlatformInstantiationRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     IdsmModuleInstantiation";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The recursive read returns this already assigned instance, so the descriptor
					// lists itself as a realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					{
						IPropertyDescriptor newPropDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						newPropDescr.Name = "Dest";
						newPropDescr.XsdName = "DEST";
						newPropDescr.Description = "Attribute DEST.";
						newPropDescr.TypeDescriptors.Add(IIdsmModuleInstantiationHelper.TypeDescriptor);
						// Bounds 1 and 1 make Dest mandatory and single-valued, so each reference
						// has exactly one target.
						newPropDescr.LowerMultiplicity = 1;
						newPropDescr.UpperMultiplicity = 1;
						newPropDescr.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
