/*
 * Builds, on first read, the shared descriptor for the reference type that points at a
 * TimingModeInstance. It realizes the generic object reference interfaces and declares one DEST
 * property. DEST's only allowed target is the ITimingModeInstance descriptor, so the first read
 * also builds that descriptor if it is not there yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class ITimingModeInstanceObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
	
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimingModeInstanceObjectRef));
					_typeDescriptor.XsdName = "ITimingModeInstanceObjectRef";
					_typeDescriptor.QualifiedName = "TimingModeInstanceRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     TimingModeInstance";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Because the field is already set, this self-reference gets back the object
					// being built.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingModeInstanceObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				
					////////////// Properties
					{  // Dest
						IPropertyDescriptor childDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// Unlike the properties on the other descriptors, DEST is given no
						// QualifiedName.
						childDescriptor.Name = "Dest";
						childDescriptor.XsdName = "DEST";
						childDescriptor.Description = "Attribute DEST.";
						childDescriptor.TypeDescriptors.Add(ITimingModeInstanceHelper.TypeDescriptor);
						// Lower and upper bounds of 1 make DEST required and single-valued.
						childDescriptor.LowerMultiplicity = 1;
						childDescriptor.UpperMultiplicity = 1;
						childDescriptor.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
