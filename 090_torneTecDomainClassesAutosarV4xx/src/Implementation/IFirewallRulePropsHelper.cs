/*
 * Builds and caches the descriptor for IFirewallRuleProps, a "valid" type that pairs an action
 * with ordered lists of references to firewall rules. All three reference lists target
 * IFirewallRuleObjectRefHelper's descriptor, which in turn targets IFirewallRuleHelper's. So the
 * first read here can build both of those descriptors as well. Action and the egress and ingress
 * lists are "candidate". MatchingRuleRefs is marked "removed" but is still registered.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    // *********************************************************************
    /// <summary>
    /// Helper class for robust access to instances of type IFirewallRuleProps.
    /// </summary>
    public class IFirewallRulePropsHelper {
        
        /// <summary>
        /// Null until the first read; afterwards the one cached descriptor returned to every
        /// caller.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the type descriptor for type IFirewallRuleProps.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    // Trace of a first read: this assignment runs, then the egress list asks
                    // IFirewallRuleObjectRefHelper for its descriptor. That builds it and, through
                    // DEST, the firewall rule descriptor. By the time this getter returns, all
                    // three are cached.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IFirewallRuleProps));
                    _typeDescriptor.XsdName = "IFirewallRuleProps";
                    _typeDescriptor.QualifiedName = "FirewallRuleProps";
                    _typeDescriptor.Description = "Firewall rule that is defined by an action that is performed if the referenced pa" +
                        "ttern matches.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Only two interfaces are realized here, GalroDorElement and the Foundation
                    // IAutosarObject root, far fewer than the firewall rule descriptor lists.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor action = _typeDescriptor.PropertyDescriptors.AddNew();
                    action.Name = "Action";
                    action.XsdName = "ACTION";
                    action.QualifiedName = "FirewallRuleProps.action";
                    action.Description = "Action that is performed by the firewall if the matchingRule is fulfilled. [LifeCycle" +
                        "Status = CANDIDATE!!!]";
                    // Action gets no target type descriptor, so only its 0 to 1 bounds and
                    // candidate status describe it.
                    action.LowerMultiplicity = 0;
                    action.UpperMultiplicity = 1;
                    action.LifeCycleStatus = "candidate";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor matchingEgressRuleRef_ = _typeDescriptor.PropertyDescriptors.AddNew();
                    matchingEgressRuleRef_.Name = "MatchingEgressRuleRefs";
                    matchingEgressRuleRef_.XsdName = "MATCHING-EGRESS-RULE-REFS";
                    matchingEgressRuleRef_.QualifiedName = "FirewallRuleProps.matchingEgressRule";
                    matchingEgressRuleRef_.Description = "This element defines an egress rule expression against which the network traffic i" +
                        "s matched. [LifeCycleStatus = CANDIDATE!!!]";
                    // All three lists receive the same reference descriptor object, because that
                    // helper returns its cached instance on every read.
                    matchingEgressRuleRef_.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFirewallRuleObjectRefHelper.TypeDescriptor);
                    matchingEgressRuleRef_.LowerMultiplicity = 0;
                    // With bounds 0 to int.MaxValue, this list may be empty or hold any number of
                    // references.
                    matchingEgressRuleRef_.UpperMultiplicity = int.MaxValue;
                    // IsOrdered marks the order of the references as meaningful; the ingress and
                    // removed lists set it too.
                    matchingEgressRuleRef_.IsOrdered = true;
                    matchingEgressRuleRef_.LifeCycleStatus = "candidate";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor matchingIngressRuleRef_ = _typeDescriptor.PropertyDescriptors.AddNew();
                    matchingIngressRuleRef_.Name = "MatchingIngressRuleRefs";
                    matchingIngressRuleRef_.XsdName = "MATCHING-INGRESS-RULE-REFS";
                    matchingIngressRuleRef_.QualifiedName = "FirewallRuleProps.matchingIngressRule";
                    matchingIngressRuleRef_.Description = "This element defines an ingress rule expression against which the network traffic" +
                        " is matched. [LifeCycleStatus = CANDIDATE!!!]";
                    matchingIngressRuleRef_.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFirewallRuleObjectRefHelper.TypeDescriptor);
                    matchingIngressRuleRef_.LowerMultiplicity = 0;
                    matchingIngressRuleRef_.UpperMultiplicity = int.MaxValue;
                    matchingIngressRuleRef_.IsOrdered = true;
                    matchingIngressRuleRef_.LifeCycleStatus = "candidate";
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor matchingRuleRef_ = _typeDescriptor.PropertyDescriptors.AddNew();
                    matchingRuleRef_.Name = "MatchingRuleRefs";
                    matchingRuleRef_.XsdName = "MATCHING-RULE-REFS";
                    matchingRuleRef_.QualifiedName = "FirewallRuleProps.matchingRule";
                    matchingRuleRef_.Description = "This element defines a rule expression against which the network traffic is match" +
                        "ed. [LifeCycleStatus = REMOVED!!!]";
                    matchingRuleRef_.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFirewallRuleObjectRefHelper.TypeDescriptor);
                    matchingRuleRef_.LowerMultiplicity = 0;
                    matchingRuleRef_.UpperMultiplicity = int.MaxValue;
                    matchingRuleRef_.IsOrdered = true;
                    // The property is still added with status "removed". Anything walking
                    // PropertyDescriptors meets it and can tell it apart from the two candidate
                    // lists only by this status.
                    matchingRuleRef_.LifeCycleStatus = "removed";
                }
                return _typeDescriptor;
            }
        }
    }
}
