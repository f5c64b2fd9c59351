/*
 * Builds the descriptor for IAdaptiveFirewallToPortPrototypeMapping once and reuses it. This
 * element ties a firewall module instantiation to a port prototype. Its realized interfaces come
 * from package- and deployment-element helpers, not the module-instantiation chain used by the
 * firewall module descriptor. It declares two optional single-valued references, typed by
 * IAdaptiveFirewallModuleInstantiationObjectRefHelper and IRPortPrototypeObjectRefHelper.
 * Resolving FirewallRef's target builds the firewall reference descriptor, which in turn builds
 * the firewall module descriptor if that one is not cached yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives


    using torneTec.DomainClasses;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IAdaptiveFirewallToPortPrototypeMappingHelper
    {
        /// <summary>
        /// Holds the shared descriptor after the first read; null before it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(IAdaptiveFirewallToPortPrototypeMapping));
                    _typeDescriptor.XsdName = "IAdaptiveFirewallToPortPrototypeMapping";
                    _typeDescriptor.QualifiedName = "AdaptiveFirewallToPortPrototypeMapping";
                    _typeDescriptor.Description = "This meta-class maps the AdaptiveFirewall moduleInstantiation to the RPortPrototype that is typed by a FirewallModeSwitchInterface.";
                    _typeDescriptor.IsInterface = true;
                    // Unlike the other descriptors in these helpers, the type itself is candidate,
                    // as are both of its properties.
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The self-reference returns the object already stored above, so the getter
                    // does not recurse endlessly.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveFirewallToPortPrototypeMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "FirewallRef";
                    descriptor.XsdName = "FIREWALL-REF";
                    descriptor.QualifiedName = "AdaptiveFirewallToPortPrototypeMapping.firewall";
                    descriptor.Description = "Reference to the Firewall module [LifeCycleStatus = CANDIDATE!!!]";
                    // The target is the reference type, not the firewall module type. The property
                    // therefore holds a reference object whose own Dest names the module.
                    descriptor.TypeDescriptors.Add(IAdaptiveFirewallModuleInstantiationObjectRefHelper.TypeDescriptor);
                    // 0..1 means the firewall may be left unset, and at most one can be given.
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor descriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor2.Name = "RPortPrototypeRef";
                    descriptor2.XsdName = "R-PORT-PROTOTYPE-REF";
                    descriptor2.QualifiedName = "AdaptiveFirewallToPortPrototypeMapping.rPortPrototype";
                    descriptor2.Description = "Reference to RPortPrototype typed by a FirewallModeSwitchInterface [LifeCycleStatus = CANDIDATE!!!]";
                    // Follows the same pattern as FirewallRef: the property holds a port prototype
                    // reference object, not the port itself.
                    descriptor2.TypeDescriptors.Add(IRPortPrototypeObjectRefHelper.TypeDescriptor);
                    // Also 0..1, so the mapping is valid with either side missing as far as these
                    // bounds go.
                    descriptor2.LowerMultiplicity = 0;
                    descriptor2.UpperMultiplicity = 1;
                    descriptor2.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
