namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>
/// <p>Interface <c>IUdpProps</c> describes the AUTOSAR ARXML element [UDP-PROPS].</p>
/// <p>Design Information:<br />
/// Description: This meta-class specifies the configuration options for UDP (User Datagram Protocol).<br />
/// Life Cycle Status: valid<br />
/// Base Element(s): AUTOSAR-OBJECT<br />
/// Attribute(s): UDP-TTL</p>
/// </summary>
public class IUdpPropsHelper
{
	/// <summary>
	/// Cached descriptor for the UDP options.
	/// </summary>
	private static ITypeDescriptor _typeDescriptor;

	/// <summary>
	/// <p>Type descriptor for the interface <c>IUdpProps</c>.</p>
	/// <p>The type descriptor is also provided as a static instance member of this interface.</p>
	/// </summary>
	public static ITypeDescriptor TypeDescriptor
	{
		get
		{
			if (_typeDescriptor == null)
			{
				ITypeDescriptor typeDescriptor = new TypeDescriptor(typeof(IUdpProps));
				// Cached before the self-reference below, which would otherwise re-enter
				// construction without end.
				_typeDescriptor = typeDescriptor;
				typeDescriptor.XsdName = "IUdpProps";
				typeDescriptor.QualifiedName = "UdpProps";
				typeDescriptor.Description = "This meta-class specifies the configuration options for UDP (User Datagram Protocol).";
				typeDescriptor.IsInterface = true;
				typeDescriptor.LifeCycleStatus = "valid";
				typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpPropsHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				IPropertyDescriptor propertyDescriptor;
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "UdpTtl";
				propertyDescriptor.XsdName = "UDP-TTL";
				propertyDescriptor.QualifiedName = "UdpProps.udpTtl";
				// Optional; if it is left out, no default TTL is described for outgoing packets.
				propertyDescriptor.Description = "Default Time-to-live value of outgoing UDP packets.";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "valid";
			}
			return _typeDescriptor;
		}
	}
}
}
