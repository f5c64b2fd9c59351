/*
 * Lazily builds and caches the descriptor for IIdsmTrafficLimitationObjectRef, whose one property,
 * Dest, points at the IIdsmTrafficLimitation descriptor. The first read creates and stores the
 * descriptor, lists itself and three base reference descriptors as realized interfaces, and then
 * appends Dest.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///Interface for object reference. Valid target types are:I+     IdsmTrafficLimitation
	/// </summary>
	public class IIdsmTrafficLimitationObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (IIdsmTrafficLimitationObjectRef));
					_typeDescriptor.XsdName = "IIdsmTrafficLimitationObjectRef";
					_typeDescriptor.QualifiedName = "IdsmTrafficLimitationRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     IdsmTrafficLimitation";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set at this point, so this read returns the instance
					// being built, and the type lists itself first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					{
						IPropertyDescriptor newPropDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						newPropDescr.Name = "Dest";
						newPropDescr.XsdName = "DEST";
						newPropDescr.Description = "Attribute DEST.";
						// Reading IIdsmTrafficLimitationHelper.TypeDescriptor here builds the
						// traffic limitation descriptor if no earlier read has done so.
						newPropDescr.TypeDescriptors.Add(IIdsmTrafficLimitationHelper.TypeDescriptor);
						// Bounds 1..1 make Dest required and single-valued.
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
