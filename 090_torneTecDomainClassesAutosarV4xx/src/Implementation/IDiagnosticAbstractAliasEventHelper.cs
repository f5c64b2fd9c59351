/*
 * Builds, on first read, the metadata descriptor for the abstract IDiagnosticAbstractAliasEvent
 * interface and caches it in a static field. After the names, description and status, it lists
 * realized interfaces: itself first, then the diagnostic common element, GalroDorElement,
 * packageable, collectable, identifiable, referrable and foundation object descriptors, and last
 * the variation point holder. It adds no property descriptors, so everything it describes comes
 * from that interface list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// This meta-class represents an abstract base class for all diagnostic alias events.
    /// </summary>
    public class IDiagnosticAbstractAliasEventHelper {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    // The field must be set here, before the self-reference, so the nested read
                    // returns this instance instead of re-entering the build branch.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticAbstractAliasEvent));
        _typeDescriptor.XsdName="IDiagnosticAbstractAliasEvent";
        _typeDescriptor.QualifiedName="DiagnosticAbstractAliasEvent";
        _typeDescriptor.Description="This meta-class represents an abstract base class for all diagnostic alias events.";
        _typeDescriptor.IsInterface=true;
        _typeDescriptor.LifeCycleStatus="valid";
        // The nested read of this property returns the instance under construction, which puts the
        // descriptor first in its own list.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
        // Unlike the debounce kinds, this chain runs through the diagnostic common element and
        // packageable and collectable descriptors, not through a debounce algorithm base.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        // The variation point holder descriptor is added after the foundation object entry and
        // ends the list.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                // Reached on every call, so the same cached descriptor is always returned.
                return _typeDescriptor;
            }
        }
    }
}
