/*
 * Builds, once and on demand, the metadata descriptor for the IIpv6Props interface, which groups
 * three optional nested settings. Unlike the NDP descriptor, each property here records the
 * descriptor of its value type, taken from another helper's TypeDescriptor getter. The first read
 * here therefore also reads those three getters, including IIpv6NdpPropsHelper.TypeDescriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IIpv6PropsHelper
   {
      /// <summary>
      /// Shared cache: it is null until the first read, and the same object is reused for every
      /// caller after that.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned before the self-reference below, so the nested getter call returns this
               // object instead of building again.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIpv6Props));
               _typeDescriptor.XsdName = "IIpv6Props";
               _typeDescriptor.QualifiedName = "Ipv6Props";
               _typeDescriptor.Description = "This meta-class specifies the configuration options for IPv6.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // As in the NDP helper, the descriptor lists itself first, then the IAutosarObject
               // descriptor.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv6PropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor propertyDescriptor;
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "DhcpProps";
               propertyDescriptor.XsdName = "DHCP-PROPS";
               propertyDescriptor.QualifiedName = "Ipv6Props.dhcpProps";
               propertyDescriptor.Description = "Configuration properties for DHCPv6.";
               // Links the property to its value type's descriptor. Each of the three entries adds
               // exactly one type descriptor and allows 0..1 occurrences.
               propertyDescriptor.TypeDescriptors.Add(IDhcpv6PropsHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "FragmentationProps";
               propertyDescriptor.XsdName = "FRAGMENTATION-PROPS";
               propertyDescriptor.QualifiedName = "Ipv6Props.fragmentationProps";
               propertyDescriptor.Description = "Configuration properties for IPv6 packet fragmentation/reassembly.";
               propertyDescriptor.TypeDescriptors.Add(IIpv6FragmentationPropsHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "NdpProps";
               propertyDescriptor.XsdName = "NDP-PROPS";
               propertyDescriptor.QualifiedName = "Ipv6Props.ndpProps";
               propertyDescriptor.Description = "Configuration properties for the Neighbor Discovery Protocol for IPv6.";
               // Reads IIpv6NdpPropsHelper.TypeDescriptor, which builds the NDP descriptor with
               // its 27 entries on its first read and returns the cached one after that.
               propertyDescriptor.TypeDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
