/*
 * Builds one metadata descriptor for the IMacMulticastGroup interface the first time
 * TypeDescriptor is read, and stores it in a static field so that every later read returns the
 * same instance. The descriptor holds XSD and qualified names, a description, the interface flag
 * and a lifecycle status. It also holds a realized-interface list taken from other helpers and one
 * property entry for the multicast address.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IMacMulticastGroupHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor; after that, each read returns this
        /// same cached instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IMacMulticastGroup));
                    _typeDescriptor.XsdName = @"IMacMulticastGroup";
                    _typeDescriptor.QualifiedName = @"MacMulticastGroup";
                    _typeDescriptor.Description = @"Per EthernetCluster globally defined MacMulticastGroup. One sender can handle many receivers simultaneously if the receivers have all the same macMulticastAddress. The addresses need to be unique for the particular EthernetCluster.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The field is assigned before this line, so this recursive read of the
                    // helper's own getter skips the null branch and adds the descriptor to its own
                    // realized list. Moving the assignment below this line would make the getter
                    // call itself until the stack overflows.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacMulticastGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor x = _typeDescriptor.PropertyDescriptors.AddNew();
                        x.Name = @"MacMulticastAddress";
                        x.XsdName = @"MAC-MULTICAST-ADDRESS";
                        x.QualifiedName = @"MacMulticastGroup.macMulticastAddress";
                        x.Description = @"A multicast MAC address (Media Access Control address) is a identifier for a group of hosts in a network.";
                        // With a lower bound of 0 and an upper bound of 1, the address is optional
                        // and holds at most one value. No type descriptor is attached to this
                        // entry.
                        x.LowerMultiplicity = 0;
                        x.UpperMultiplicity = 1;
                        x.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
