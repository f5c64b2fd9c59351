/*
 * Builds the metadata descriptor for the IAdaptiveFirewallModuleInstantiation interface on first
 * access, then keeps it in a static field for every later call. The descriptor records schema and
 * qualified names, the interfaces it realizes (taken from other helper classes), and two
 * properties whose targets are described by IStateDependentFirewallObjectRefHelper. Other helpers
 * may ask for this descriptor while it is being built. The field is assigned first, so such a
 * nested request gets the object under construction instead of starting a new build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives


    using torneTec.DomainClasses;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IAdaptiveFirewallModuleInstantiationHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read; after that it holds the one instance every
        /// caller receives.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor {
            get {
                // Later reads skip this block, so the attributes below are set only once.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(IAdaptiveFirewallModuleInstantiation));
                    _typeDescriptor.XsdName = "IAdaptiveFirewallModuleInstantiation";
                    _typeDescriptor.QualifiedName = "AdaptiveFirewallModuleInstantiation";
                    _typeDescriptor.Description = "This meta-class defines the attributes for the Firewall configuration on a specific machine.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This call re-enters the getter but cannot loop. _typeDescriptor is already
                    // non-null from the assignment above, so the call returns the same object, and
                    // the descriptor lists itself among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveFirewallModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew creates an entry in PropertyDescriptors and returns it; the following
                    // lines configure that entry in place.
                    IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "StateDepFirewallRefs";
                    descriptor.XsdName = "STATE-DEP-FIREWALL-REFS";
                    descriptor.QualifiedName = "AdaptiveFirewallModuleInstantiation.stateDepFirewall";
                    descriptor.Description = "Firewall rules that are defined in a firewall state. [LifeCycleStatus = CANDIDATE!!!]";
                    descriptor.TypeDescriptors.Add(IStateDependentFirewallObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    // Lower bound 0 with upper bound int.MaxValue makes this an optional list with
                    // no practical length limit.
                    descriptor.UpperMultiplicity = int.MaxValue;
                    descriptor.LifeCycleStatus = "candidate";
                    // The second property has the same target type, but allows at most one value
                    // (0..1) and is marked removed rather than candidate.
                    IPropertyDescriptor descriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor2.Name = "StateDependentFirewallRef";
                    descriptor2.XsdName = "STATE-DEPENDENT-FIREWALL-REF";
                    descriptor2.QualifiedName = "AdaptiveFirewallModuleInstantiation.stateDependentFirewall";
                    descriptor2.Description = "Firewall rules that are defined in a firewall state [LifeCycleStatus = REMOVED!!!]";
                    descriptor2.TypeDescriptors.Add(IStateDependentFirewallObjectRefHelper.TypeDescriptor);
                    descriptor2.LowerMultiplicity = 0;
                    descriptor2.UpperMultiplicity = 1;
                    descriptor2.LifeCycleStatus = "removed";
                }
                return _typeDescriptor;
            }
        }
    }
}
