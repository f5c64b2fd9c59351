namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IIdsmContextProviderInterfaceHelper
    {
        /// <summary>
        /// Shared by all callers; it stays null only until the first getter call.
        /// </summary>
        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check is the only guard: the first read runs the setup block, and later
                // reads skip it and return the cached object.
                if ((_typeDescriptor == null))
                {
                    // Stored before setup continues because the first realized entry reads
                    // TypeDescriptor again. With the field set, that read returns this object
                    // instead of re-running the block and recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsmContextProviderInterface));
                    _typeDescriptor.XsdName = "IIdsmContextProviderInterface";
                    // QualifiedName is the XsdName without its leading I; both strings need
                    // changing together if the interface is renamed.
                    _typeDescriptor.QualifiedName = "IdsmContextProviderInterface";
                    _typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for providing a Context for security events in the context of the intrusion detection system.";
                    _typeDescriptor.IsInterface = true;
                    // Among these helpers, RecommendedPackage is set only here; the other four
                    // types leave it unset.
                    _typeDescriptor.RecommendedPackage = "IdsmPortInterfaces";
                    // The sixteen entries below each read another helper's TypeDescriptor, so the
                    // first read here can trigger construction of those descriptors in turn. The
                    // list starts at this type and ends at the base object descriptor.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmAbstractPortInterfaceHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpTypeHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(GalroDorElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpBlueprintHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IPackageableElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpBlueprintableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(ICollectableElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IHasVariationPointHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpClassifierHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Returns the shared instance itself, so any change a caller makes to it is seen
                // by every later reader.
                return _typeDescriptor;
            }
        }
    }
}
