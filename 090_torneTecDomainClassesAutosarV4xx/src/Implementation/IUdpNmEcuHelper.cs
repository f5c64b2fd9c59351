/*
 * Lazily builds and caches the descriptor for the IUdpNmEcu interface, a type whose own life cycle
 * status and both attributes are marked removed. The descriptor is stored in the static field
 * before it is populated, so the self-reference in its realized-interface list returns the object
 * under construction. Its two flag attributes are optional, single-valued and carry no type
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>
/// <p>Interface <c>IUdpNmEcu</c> describes the AUTOSAR ARXML element [UDP-NM-ECU].</p>
/// <p>Design Information:<br />
/// Description: Udp NM specific ECU attributes.<br />
/// Life Cycle Status: removed<br />
/// Base Element(s): BUSSPECIFIC-NM-ECU<br />
/// Attribute(s): NM-REPEAT-MSG-INDICATION-ENABLED, NM-SYNCHRONIZATION-POINT-ENABLED</p>
/// </summary>
public class IUdpNmEcuHelper
{
	/// <summary>
	/// Null until the first read of TypeDescriptor; after that it always holds the one shared
	/// descriptor.
	/// </summary>
	private static ITypeDescriptor _typeDescriptor;

	/// <summary>
	/// <p>Type descriptor for the interface <c>IUdpNmEcu</c>.</p>
	/// <p>The type descriptor is also provided as a static instance member of this interface.</p>
	/// </summary>
	public static ITypeDescriptor TypeDescriptor
	{
		get
		{
			if (_typeDescriptor == null)
			{
				ITypeDescriptor typeDescriptor = new TypeDescriptor(typeof(IUdpNmEcu));
				// Must stay ahead of the self-reference below; without this early assignment the
				// getter would call itself without end.
				_typeDescriptor = typeDescriptor;
				typeDescriptor.XsdName = "IUdpNmEcu";
				typeDescriptor.QualifiedName = "UdpNmEcu";
				typeDescriptor.Description = "Udp NM specific ECU attributes.";
				typeDescriptor.IsInterface = true;
				// The whole type is marked removed, not just its attributes, yet it is built and
				// returned like any valid type.
				typeDescriptor.LifeCycleStatus = "removed";
				// The realized interfaces are only itself, BUSSPECIFIC-NM-ECU and the base object.
				// Unlike the cluster and node descriptors, there are no identifiable or referrable
				// entries.
				typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpNmEcuHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IBusspecificNmEcuHelper.TypeDescriptor);
				typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				IPropertyDescriptor propertyDescriptor;
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmRepeatMsgIndicationEnabled";
				propertyDescriptor.XsdName = "NM-REPEAT-MSG-INDICATION-ENABLED";
				propertyDescriptor.QualifiedName = "UdpNmEcu.nmRepeatMsgIndicationEnabled";
				propertyDescriptor.Description = "Enable/disable the notification that a RepeatMessageRequest bit has been received. [LifeCycleStatus = REMOVED!!!]";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				// Both flags carry the removed status, consistent with the type-level status set
				// above.
				propertyDescriptor.LifeCycleStatus = "removed";
				propertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
				propertyDescriptor.Name = "NmSynchronizationPointEnabled";
				propertyDescriptor.XsdName = "NM-SYNCHRONIZATION-POINT-ENABLED";
				propertyDescriptor.QualifiedName = "UdpNmEcu.nmSynchronizationPointEnabled";
				propertyDescriptor.Description = "Enable/disable the NM Coordination algorithm to being able to initiate the synchronization algorithm. [LifeCycleStatus = REMOVED!!!]";
				propertyDescriptor.LowerMultiplicity = 0;
				propertyDescriptor.UpperMultiplicity = 1;
				propertyDescriptor.LifeCycleStatus = "removed";
			}
			// Returns the same cached instance on every call.
			return _typeDescriptor;
		}
	}
}
}
