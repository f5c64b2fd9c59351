/*
 * Lazily builds and caches the descriptor for INmPduObjectRef, a reference interface whose single
 * required Dest property points at NmPdu elements. Its realized interfaces are itself plus the
 * descriptors from the object-reference, reference and base-object helpers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class INmPduObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the self-registration below, so the nested read of
					// TypeDescriptor returns this instance rather than recursing.
					_typeDescriptor = new TypeDescriptor(typeof(INmPduObjectRef))
					{
						XsdName = "INmPduObjectRef",
						QualifiedName = "NmPduRef",
						Description = "Interface for object reference. Valid target types are:     NmPdu",
						IsInterface = true,
        				LifeCycleStatus = "valid"
					};
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					var destPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					destPropertyDescriptor.Name = "Dest";
					destPropertyDescriptor.XsdName = "DEST";
					destPropertyDescriptor.Description = "Attribute DEST.";
					// Dest accepts only the NmPdu descriptor as a target. Reading it here runs
					// INmPduHelper's initialization if that has not happened yet.
					destPropertyDescriptor.TypeDescriptors.Add(INmPduHelper.TypeDescriptor);
					// Bounds 1 and 1 make the destination required and single-valued.
					destPropertyDescriptor.LowerMultiplicity = 1;
					destPropertyDescriptor.UpperMultiplicity = 1;
					destPropertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
