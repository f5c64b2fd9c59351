/*
 * Builds and caches the descriptor for IMacAddressVlanMembership, an identifiable element that
 * holds two reference lists: multicast addresses and VLANs. On first access it assigns the static
 * field and fills in names and status. It records seven realized interface descriptors, beginning
 * with its own, and adds two property descriptors whose allowed types are object-reference
 * descriptors. Later reads return the cached instance.
 */
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   ///<summary>
   ///Helper class for interface  IMacAddressVlanMembership.
   ///</summary>
   public class IMacAddressVlanMembershipHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if( _typeDescriptor == null)
            {
               // Assigning the field before the adds lets the self-reference and any helper that
               // reads this descriptor back reuse this instance.
               _typeDescriptor = new TypeDescriptor( typeof( IMacAddressVlanMembership));
               _typeDescriptor.XsdName = "IMacAddressVlanMembership";
               _typeDescriptor.QualifiedName = "MacAddressVlanMembership";
               _typeDescriptor.Description = "Assigns a set of MAC-Multicast-Addresses which are addressable via the CouplingPort aggregating this MacAddressVlanMembership. Optionally also assigns a set of VLANs to this relation. This is a static pre-configuration and further addresses may be learned during runtime.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Because the field is already set, this returns the instance under construction.
               _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor);
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "MacMulticastAddressRefs";
                  propertyDescriptor.XsdName = "MAC-MULTICAST-ADDRESS-REFS";
                  propertyDescriptor.QualifiedName = "MacAddressVlanMembership.macMulticastAddress";
                  propertyDescriptor.Description = "Defines a set of macMulticastAddresses to be mapped to the CouplingPort.";
                  // The only allowed type is the MacMulticastGroup reference descriptor, although
                  // the property and qualified names speak of addresses.
                  propertyDescriptor.TypeDescriptors.Add( IMacMulticastGroupObjectRefHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = 0;
                  // Bounds of 0 and int.MaxValue let the list be empty or hold any number of
                  // references. The VLAN list below uses the same bounds.
                  propertyDescriptor.UpperMultiplicity = int.MaxValue;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "VlanRefs";
                  propertyDescriptor.XsdName = "VLAN-REFS";
                  propertyDescriptor.QualifiedName = "MacAddressVlanMembership.vlan";
                  propertyDescriptor.Description = "Defines a set of VLANs the set of macMulticastAddress apply to.";
                  // VLAN entries are typed as references to Ethernet physical channel objects.
                  propertyDescriptor.TypeDescriptors.Add( IEthernetPhysicalChannelObjectRefHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = 0;
                  propertyDescriptor.UpperMultiplicity = int.MaxValue;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}
