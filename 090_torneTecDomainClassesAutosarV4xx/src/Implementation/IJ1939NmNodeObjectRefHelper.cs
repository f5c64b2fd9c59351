/*
 * Lazily builds and caches the metadata descriptor for J1939NmNodeObjectRef, the reference type
 * through which the mapping descriptor points at NM nodes. It realizes itself and the reference
 * and object base descriptors. It defines one required property, Dest, typed by the J1939NmNode
 * descriptor.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The following class is responsible for publishing meta data for the type(s) J1939NmNodeRef.
	/// For each property, information about the respective element is available, i.e. multiplicity, aggregation, XML representation etc.
	/// </summary>
    public class IJ1939NmNodeObjectRefHelper
    {	
		
		/// <summary>
		/// Null until the first read; after that, every caller shares the same instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (IJ1939NmNodeObjectRef));
					_typeDescriptor.XsdName = "IJ1939NmNodeObjectRef";
					_typeDescriptor.QualifiedName = "J1939NmNodeRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     J1939NmNode";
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
					// Reading IJ1939NmNodeHelper.TypeDescriptor builds the node descriptor,
					// including its NodeName property type, if no earlier call has done so.
					propDescr.TypeDescriptors.Add(IJ1939NmNodeHelper.TypeDescriptor);
					// With both bounds at 1, every reference must carry exactly one Dest.
					propDescr.LowerMultiplicity = 1;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
