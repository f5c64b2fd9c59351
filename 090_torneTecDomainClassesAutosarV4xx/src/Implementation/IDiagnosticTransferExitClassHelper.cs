/*
 * Builds and caches the descriptor for IDiagnosticTransferExitClass. It sets the names,
 * description, recommended package and status, and lists twelve realized interface descriptors,
 * starting with itself and the diagnostic service class descriptor. It declares no properties of
 * its own. The first read of TypeDescriptor fills in the cached object, and later reads return it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticTransferExitClassHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field must be set before the self-add below; otherwise reading
                    // TypeDescriptor there would enter this branch again.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticTransferExitClass));
                    _typeDescriptor.XsdName = "IDiagnosticTransferExitClass";
                    _typeDescriptor.QualifiedName = "DiagnosticTransferExitClass";
                    _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Transfer Exit\" diagnostic service.";
                    _typeDescriptor.IsInterface = true;
                    // Of all the descriptors built in this document, only this one sets
                    // RecommendedPackage.
                    _typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The service-class descriptor comes before the same ten common descriptors
                    // used by IDiagnosticTestResult and IDiagnosticTestRoutineIdentifier, which
                    // makes this list one entry longer than theirs.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticServiceClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
