/*
 * Builds and caches the descriptor for IFirewallRuleObjectRef, the reference type whose
 * description names FirewallRule as its only valid target. Its single property, DEST, is required
 * and single-valued and names IFirewallRuleHelper's descriptor as its type. So the first read here
 * also builds the full firewall rule descriptor if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    // *********************************************************************
    /// <summary>
    /// Helper class for robust access to instances of type
    /// IFirewallRuleObjectRef.
    /// </summary>
    public class IFirewallRuleObjectRefHelper {
        
        /// <summary>
        /// Null until the first read; afterwards the one cached instance. The three rule lists in
        /// the firewall rule properties descriptor all point at it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the type descriptor for type IFirewallRuleObjectRef.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    // Set before the helper getters below run, so a re-entrant read during the
                    // build returns this partly filled object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IFirewallRuleObjectRef));
                    _typeDescriptor.XsdName = "IFirewallRuleObjectRef";
                    _typeDescriptor.QualifiedName = "FirewallRuleRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     FirewallRule";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // DEST is set up without a QualifiedName, unlike every other property in these
                    // helpers; it has only Name, XsdName, description, target, bounds and status.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor DEST = _typeDescriptor.PropertyDescriptors.AddNew();
                    DEST.Name = "Dest";
                    DEST.XsdName = "DEST";
                    DEST.Description = "Attribute DEST.";
                    DEST.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFirewallRuleHelper.TypeDescriptor);
                    // Bounds of exactly 1 to 1 make the target mandatory, unlike the optional 0 to
                    // 1 references elsewhere.
                    DEST.LowerMultiplicity = 1;
                    DEST.UpperMultiplicity = 1;
                    DEST.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
