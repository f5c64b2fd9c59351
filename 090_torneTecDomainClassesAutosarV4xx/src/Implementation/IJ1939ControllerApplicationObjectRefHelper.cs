/*
 * Builds the metadata descriptor for the J1939ControllerApplicationObjectRef interface once, on
 * first request, and caches it in a static field. The descriptor lists itself and three reference
 * and object base descriptors as realized interfaces. It also has one required property, Dest,
 * whose type is the controller application descriptor from IJ1939ControllerApplicationHelper.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The following class is responsible for publishing meta data for the type(s) J1939ControllerApplicationRef.
	/// For each property, information about the respective element is available, i.e. multiplicity, aggregation, XML representation etc.
	/// </summary>
    public class IJ1939ControllerApplicationObjectRefHelper
    {	
		
		/// <summary>
		/// Stays null until the first read of TypeDescriptor; after that, every read returns this
		/// same instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before any other descriptor is read, so the self-reference
					// below and any re-entrant call during setup get this partly filled instance
					// instead of recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (IJ1939ControllerApplicationObjectRef));
					_typeDescriptor.XsdName = "IJ1939ControllerApplicationObjectRef";
					_typeDescriptor.QualifiedName = "J1939ControllerApplicationRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     J1939ControllerApplication";
					_typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "Dest";
					propDescr.XsdName = "DEST";
					propDescr.Description = "Attribute DEST.";
					propDescr.TypeDescriptors.Add(IJ1939ControllerApplicationHelper.TypeDescriptor);
					// Lower and upper bounds of 1 make Dest mandatory and single-valued; unlike
					// the mapping properties, no QualifiedName is set for it.
					propDescr.LowerMultiplicity = 1;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
