namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>
/// <p>Interface <c>IUdpNmClusterObjectRef</c> describes the AUTOSAR ARXML element [UDP-NM-CLUSTER-REF].</p>
/// <p>Design Information:<br />
/// Description: Interface for object reference. Valid target types are:
/// UdpNmCluster<br />
/// Life Cycle Status: valid<br />
/// Base Element(s): AUTOSAR-OBJECT-REF, REF<br />
/// Attribute(s): DEST</p>
/// </summary>
public class IUdpNmClusterObjectRefHelper
{
	/// <summary>
	/// Cached descriptor for the reference type; null until it is first built.
	/// </summary>
	private static ITypeDescriptor _typeDescriptor;

	/// <summary>
	/// <p>Type descriptor for the interface <c>IUdpNmClusterObjectRef</c>.</p>
	/// <p>The type descriptor is also provided as a static instance member of this interface.</p>
	/// </summary>
	public static ITypeDescriptor TypeDescriptor
	{
		get
		{
			if (_typeDescriptor == null)
			{
				ITypeDescriptor typeDescriptor = new TypeDescriptor(typeof(IUdpNmClusterObjectRef));
				// Cached before the self-reference and the DEST target are resolved, so a cycle
				// back through this getter returns this instance.
				_typeDescriptor = typeDescriptor;
				typeDescriptor.XsdName = "IUdpNmClusterObjectRef";
				typeDescriptor.QualifiedName = "UdpNmClusterRef";
				typeDescriptor.Description = "Interface for object reference. Valid target types are:     UdpNmCluster";
				typeDescriptor.IsInterface = true;
				typeDescriptor.LifeCycleStatus = "valid";
				typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpNmClusterObjectRefHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				// A reference has only the DEST attribute, which names the target type.
				IPropertyDescriptor propertyDescriptor;
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "Dest";
				propertyDescriptor.XsdName = "DEST";
				propertyDescriptor.Description = "Attribute DEST.";
				// DEST points at the UdpNmCluster descriptor, which is built on demand if it does
				// not exist yet.
				propertyDescriptor.TypeDescriptors.Add(IUdpNmClusterHelper.TypeDescriptor);
				// Exactly one target is required, unlike the optional attributes of the target
				// elements.
				propertyDescriptor.LowerMultiplicity = 1;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
			}
			return _typeDescriptor;
		}
	}
}
}
