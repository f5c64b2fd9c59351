/*
 * Builds one shared metadata descriptor for the IDiagnosticDynamicDataIdentifier interface on
 * first read and caches it in a static field. The descriptor records the XML name, the qualified
 * model name, the description, a recommended package and a lifecycle status. It then lists the
 * descriptors of every interface the type realizes, taken from the other helpers' own
 * TypeDescriptor properties, so the first read here can also start the lazy build of those
 * helpers' descriptors. No property descriptors are declared for this type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// This meta-class represents the ability to define a diagnostic data identifier (DID) at run-time.
    /// </summary>
    public class IDiagnosticDynamicDataIdentifierHelper
    {
        
        /// <summary>
        /// Holds the single cached descriptor. It is null until the getter first runs and is then
        /// returned by every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Meta-descriptor class for IDiagnosticDynamicDataIdentifier
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before the descriptor is filled in. The self-reference
                    // below, and any helper that reads this TypeDescriptor during the build,
                    // therefore get this same partly populated object instead of starting another
                    // build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticDynamicDataIdentifier));
                    _typeDescriptor.XsdName = "IDiagnosticDynamicDataIdentifier";
                    _typeDescriptor.QualifiedName = "DiagnosticDynamicDataIdentifier";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a diagnostic data identifier (DID) at run-time." +"";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = "DiagnosticDataIdentifiers";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The list starts with the descriptor itself. Because the field is already
                    // set, this read returns the object being built.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The ancestors follow in a flat list, each one added directly, from the
                    // abstract data identifier base through the common diagnostic element down to
                    // the object and variation point bases.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractDataIdentifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                // Later reads skip the build block and return the cached object.
                return _typeDescriptor;
            }
        }
    }
}
