/*
 * Builds and caches the descriptor for IFirewallRule_TransportLayerRule, the choice interface
 * whose description names TcpRule and UdpRule, in the same form as the network-layer choice
 * helper. It holds no properties. It only realizes GalroDorElement, ITransportLayerRule and the
 * IAutosarObject root.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    // *********************************************************************
    /// <summary>
    /// Helper class for robust access to instances of type
    /// IFirewallRule_TransportLayerRule.
    /// </summary>
    public class IFirewallRule_TransportLayerRuleHelper {
        
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the type descriptor for type IFirewallRule_TransportLayerRule.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    // Assigned before the helper getters below run, so a re-entrant read returns
                    // this partly built object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IFirewallRule_TransportLayerRule));
                    _typeDescriptor.XsdName = "IFirewallRule_TransportLayerRule";
                    _typeDescriptor.QualifiedName = "IFirewallRule_TransportLayerRule";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     TcpRule     UdpRule";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This uses the Foundation GalroDorElement, unlike IFirewallRule, which realizes
                    // the V4xx one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    // The GalroDorElement helper just added is the V4xx Implementation one, the
                    // same helper that IFirewallRule and IFirewallRuleProps read. This line adds
                    // ITransportLayerRule in the position INetworkLayerRule takes in the
                    // network-layer choice.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransportLayerRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Every read after the first returns this cached instance unchanged by the getter.
                return _typeDescriptor;
            }
        }
    }
}
