/*
 * Lazily builds the descriptor for IDiagnosticRequestDownloadClass, the type holding attributes
 * shared by all Request Download instances. It records names, a recommended package and the
 * realized interface chain, but defines no properties.
 * IDiagnosticRequestDownloadClassObjectRefHelper types its Dest property with this descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IDiagnosticRequestDownloadClass = torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestDownloadClass;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticRequestDownloadClassHelper
    {
        /// <summary>
        /// Single cached instance, null until first requested.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Stored before it is filled, so the self-read below finds it and does not
                    // start a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestDownloadClass));
                    _typeDescriptor.XsdName = "IDiagnosticRequestDownloadClass";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestDownloadClass";
                    _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Request Download\" diagnostic service.";
                    _typeDescriptor.IsInterface = true;
                    // The package name is stored exactly as written here.
                    _typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Returns the object already in the field, so the descriptor lists itself
                    // first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The class side realizes service class, matching the other class descriptors
                    // in this set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
