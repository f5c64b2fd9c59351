/*
 * Lazily builds and caches the descriptor for ISecurityEventReportInterface, a candidate
 * port-interface type that declares no properties of its own. The getter sets the type's names,
 * description, status and recommended package. It then links the descriptor of every interface the
 * type realizes, fifteen besides itself, and each of those helpers builds its own descriptor on
 * first read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISecurityEventReportInterfaceHelper {
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // The check and assignment run only on the first read, and every later read
                // returns the cached descriptor.
                if (_typeDescriptor is null) {
                    // Setting the field before the self-entry is added keeps the TypeDescriptor
                    // read in the list below from re-entering this branch.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISecurityEventReportInterface));
                    _typeDescriptor.XsdName = @"ISecurityEventReportInterface";
                    _typeDescriptor.QualifiedName = @"SecurityEventReportInterface";
                    _typeDescriptor.Description = @"This meta-class provides the ability to define a PortInterface for the reporting of security events in the context of the intrusion detection system.";
                    _typeDescriptor.IsInterface = true;
                    // Among these helpers, only this one sets RecommendedPackage.
                    _typeDescriptor.RecommendedPackage = "SecurityEventReportInterfaces";
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Realized interfaces:
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // This chain runs through the port-interface, Atp and blueprint ancestors
                    // before the identifiable and referrable ones. It ends with
                    // IAutosarObjectHelper, and IHasVariationPointHelper sits in the middle of the
                    // list instead.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsmAbstractPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    // No property block follows, so PropertyDescriptors is left as the constructor
                    // created it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
