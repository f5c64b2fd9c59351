/*
 * Builds and caches the descriptor for IFirewallRule_NetworkLayerRule, a choice interface whose
 * description names Ipv4Rule and Ipv6Rule as valid elements. It adds no properties, only three
 * realized interfaces. Its QualifiedName keeps the same prefixed, underscored form as its XsdName.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    // *********************************************************************
    /// <summary>
    /// Helper class for robust access to instances of type
    /// IFirewallRule_NetworkLayerRule.
    /// </summary>
    public class IFirewallRule_NetworkLayerRuleHelper {
        
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the type descriptor for type IFirewallRule_NetworkLayerRule.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    // As in the other helpers, the field is set before the helper getters below
                    // run, so a re-entrant read gets this partly built object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IFirewallRule_NetworkLayerRule));
                    _typeDescriptor.XsdName = "IFirewallRule_NetworkLayerRule";
                    _typeDescriptor.QualifiedName = "IFirewallRule_NetworkLayerRule";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     Ipv4Rule     Ipv6Rule";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This adds the Foundation GalroDorElement and the V4xx INetworkLayerRule
                    // interfaces, not the V4xx GalroDorElement interface used elsewhere.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    // The realized descriptors are GalroDorElement and INetworkLayerRule, both
                    // from the V4xx Implementation namespace, followed by IAutosarObject from
                    // Foundation.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INetworkLayerRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Later reads return this instance, with its three realized interfaces and an
                // empty property list.
                return _typeDescriptor;
            }
        }
    }
}
