/*
 * Builds the descriptor for IDiagnosticComControlInterface, a port interface for the communication
 * control service, on first read and caches it. It sets a recommended package name and lists
 * sixteen realized interface descriptors drawn from the port-interface and blueprint hierarchy,
 * itself included. It adds no property descriptors of its own.
 */
using System.Runtime.ExceptionServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#pragma warning disable CS0562
#pragma warning disable CS0618
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticComControlInterfaceHelper
    {
        /// <summary>
        /// Caches the single shared descriptor, which is null until first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the realized list is filled, so the self-read
                    // below returns this instance instead of rebuilding.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticComControlInterface));
                    _typeDescriptor.XsdName = "IDiagnosticComControlInterface";
                    _typeDescriptor.QualifiedName = "DiagnosticComControlInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a focused PortInterface for handling the diagnostic service communication control on the adaptive platform.";
                    _typeDescriptor.IsInterface = true;
                    // Among the descriptors built in these helpers, only this one sets
                    // RecommendedPackage.
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // This self-read returns the partial descriptor, so the interface lists itself
                    // first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The bases come from the port-interface hierarchy, not the diagnostic service
                    // one, so IDiagnosticServiceInstanceHelper and IDiagnosticCommonElementHelper
                    // do not appear in this list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    // The build ends with the realized list. Nothing is added to
                    // PropertyDescriptors here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
