/*
 * Lazily builds and caches the type descriptor for the IStateManagementRequestInterface interface.
 * The descriptor has its names, a description, draft status, and a list of sixteen realized
 * interface descriptors. Unlike the request helpers, it adds no property descriptors, so its
 * property list is left as the TypeDescriptor constructor creates it. Reading TypeDescriptor calls
 * the getters of every listed base-interface helper, so the whole chain from
 * StateManagementPortInterface down to IAutosarObject gets built along with it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class IStateManagementRequestInterfaceHelper {
        /// <summary>
        /// Null until the first read of TypeDescriptor, and afterwards the single descriptor shared
        /// by all callers.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // The null check confines construction to the first read. Later reads return the
                // cached object without adding the realized interfaces a second time.
                if (IStateManagementRequestInterfaceHelper._typeDescriptor == null) {
                    // The assignment must come before the Add calls that follow, because the first
                    // Add reads this getter again. With the field already set, that nested read
                    // returns the half-built descriptor rather than recursing, and the descriptor
                    // lists itself as a realized interface.
                    IStateManagementRequestInterfaceHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStateManagementRequestInterface));
                    IStateManagementRequestInterfaceHelper._typeDescriptor.XsdName = "IStateManagementRequestInterface";
                    // The qualified name is the XSD name without its leading I, for example
                    // StateManagementRequestInterface.
                    IStateManagementRequestInterfaceHelper._typeDescriptor.QualifiedName = "StateManagementRequestInterface";
                    IStateManagementRequestInterfaceHelper._typeDescriptor.Description = "This meta-class acts as an abstract base class for state management request interfaces.";
                    // IsInterface is a nullable bool set explicitly to true, marking the described
                    // type as an interface.
                    IStateManagementRequestInterfaceHelper._typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    // After the draft status, sixteen Add calls fill RealizedInterfaceDescriptors.
                    // They start with this descriptor, then StateManagementPortInterface,
                    // PortInterface, AtpType, GalroDorElement, AtpBlueprint, PackageableElement,
                    // AtpBlueprintable, CollectableElement, HasVariationPoint and AtpClassifier,
                    // and end with Identifiable, MultilanguageReferrable, Referrable,
                    // AutosarReferrableObject and IAutosarObject. Each entry comes from its own
                    // helper's getter, which creates that descriptor on first use.
                    IStateManagementRequestInterfaceHelper._typeDescriptor.LifeCycleStatus = "draft";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IStateManagementRequestInterfaceHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IStateManagementPortInterfaceHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IPortInterfaceHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpTypeHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(GalroDorElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpBlueprintHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IPackageableElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpBlueprintableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(ICollectableElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IHasVariationPointHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpClassifierHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestInterfaceHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Callers after the first get this cached instance unchanged.
                return IStateManagementRequestInterfaceHelper._typeDescriptor;
            }
        }
    }
}
