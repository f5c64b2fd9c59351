/*
 * Builds, once and on demand, the metadata record that describes the VlanMembership interface: its
 * XML and qualified names, its realized interfaces and four optional properties. The
 * TypeDescriptor getter checks the static field and fills a new descriptor on the first read.
 * Every later read returns that same object. Filling it reads the TypeDescriptor of other helper
 * classes, so building this descriptor also pulls in the descriptors those helpers return.
 * Properties are added in a fixed order: DefaultPriority, DhcpAddressAssignment, SendActivity,
 * then VlanRef.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Static logical channel or VLAN binding to a switch-port. The reference to an EthernetPhysicalChannel without a VLAN defined represents the handling of untagged frames.
    /// </summary>
    public class IVlanMembershipHelper
    {
        /// <summary>
        /// Cached descriptor shared by every caller of the getter. It is null until the first read
        /// and is never reset anywhere in this class.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Null means the descriptor is not built yet. Once the field is set, this whole
                // block is skipped and the cached object is returned, so the property and
                // interface lists below are filled only once.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other setup so that the self-reference
                    // further down finds a non-null field.
                    _typeDescriptor = new TypeDescriptor(typeof(IVlanMembership));
                    _typeDescriptor.XsdName = @"IVlanMembership";
                    _typeDescriptor.QualifiedName = @"VlanMembership";
                    _typeDescriptor.Description = @"Static logical channel or VLAN binding to a switch-port. The reference to an EthernetPhysicalChannel without a VLAN defined represents the handling of untagged frames.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";



                    // Reading TypeDescriptor here re-enters this getter. Because the field is
                    // already set, the getter returns the same half-built object instead of
                    // building a second one. The descriptor therefore lists itself as its first
                    // realized interface, and the assignment above must stay ahead of this line.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The base entry is the descriptor returned by another helper's getter rather
                    // than a name, so it is built, or fetched from that helper, at this point.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


                    // MemberInfo for properties
                    IPropertyDescriptor propertyDefaultPriority = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDefaultPriority.Name = @"DefaultPriority";
                    propertyDefaultPriority.XsdName = @"DEFAULT-PRIORITY";
                    propertyDefaultPriority.QualifiedName = @"VlanMembership.defaultPriority";
                    propertyDefaultPriority.Description = @"Standard output-priority outgoing Frames will be tagged with. Defines the priority that received frames are assigned together with the VLAN Id (defaultVlan). The values from 0 (best effort) to 7 (highest) are allowed. In case modifyVlan and an already tagged received frame, the actual priority of the received frame is not modified.";
                    // The range 0 to 1 makes DefaultPriority optional and single-valued. No type
                    // descriptor is attached to it here, unlike DhcpAddressAssignment and VlanRef.
                    propertyDefaultPriority.LowerMultiplicity = 0;
                    propertyDefaultPriority.UpperMultiplicity = 1;
                    propertyDefaultPriority.LifeCycleStatus = @"valid";
                    IPropertyDescriptor propertyDhcpAddressAssignment = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDhcpAddressAssignment.Name = @"DhcpAddressAssignment";
                    propertyDhcpAddressAssignment.XsdName = @"DHCP-ADDRESS-ASSIGNMENT";
                    propertyDhcpAddressAssignment.QualifiedName = @"VlanMembership.dhcpAddressAssignment";
                    propertyDhcpAddressAssignment.Description = @"Specifies the IP Address which will be assigned to a DHCP Client at this SwitchPort. If no dhcpAddressAssignment is provided all DHCP-Discover messages received at this Port will be discarded by the DHCP Server.";
                    // The value type is described by the DHCP server configuration descriptor,
                    // which is fetched as part of building this one.
                    propertyDhcpAddressAssignment.TypeDescriptors.Add(IDhcpServerConfigurationHelper.TypeDescriptor);
                    propertyDhcpAddressAssignment.LowerMultiplicity = 0;
                    propertyDhcpAddressAssignment.UpperMultiplicity = 1;
                    propertyDhcpAddressAssignment.LifeCycleStatus = @"valid";
                    IPropertyDescriptor propertySendActivity = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertySendActivity.Name = @"SendActivity";
                    propertySendActivity.XsdName = @"SEND-ACTIVITY";
                    propertySendActivity.QualifiedName = @"VlanMembership.sendActivity";
                    propertySendActivity.Description = @"Attribute denotes whether a VLAN tagged ethernet frame will be # sent with its VLAN tag (sentTagged) # sent without a VLAN tag (sentUntagged) # will be dropped at this port (notSent or VLAN not member of this list)";
                    propertySendActivity.LowerMultiplicity = 0;
                    propertySendActivity.UpperMultiplicity = 1;
                    propertySendActivity.LifeCycleStatus = @"valid";
                    IPropertyDescriptor propertyVlanRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyVlanRef.Name = @"VlanRef";
                    propertyVlanRef.XsdName = @"VLAN-REF";
                    propertyVlanRef.QualifiedName = @"VlanMembership.vlan";
                    propertyVlanRef.Description = @"References a channel that represents a VLAN or an untagged channel.";
                    // VlanRef is typed by a reference descriptor for an Ethernet physical channel.
                    // The qualified name drops the Ref suffix (VlanMembership.vlan), while Name
                    // and XsdName keep it.
                    propertyVlanRef.TypeDescriptors.Add(IEthernetPhysicalChannelObjectRefHelper.TypeDescriptor);
                    propertyVlanRef.LowerMultiplicity = 0;
                    propertyVlanRef.UpperMultiplicity = 1;
                    propertyVlanRef.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
