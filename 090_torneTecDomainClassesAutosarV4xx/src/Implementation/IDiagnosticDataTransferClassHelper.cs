/*
 * Builds, on first request, one shared metadata descriptor for the IDiagnosticDataTransferClass
 * interface and keeps it in a static field for later callers. The descriptor records schema and
 * qualified names, a description, a recommended package, a life-cycle status and the interface
 * descriptors it realizes, which it fetches from other helpers' TypeDescriptor getters. It
 * declares no property descriptors of its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticDataTransferClassHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; nothing here resets it, so every later read
        /// returns the same instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any other setup, so the self-reference below
                    // and any nested getter that calls back here get this non-null object instead
                    // of recursing without end; such a nested read sees the object while it is
                    // still being filled.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDataTransferClass));
                    _typeDescriptor.XsdName = "IDiagnosticDataTransferClass";
                    _typeDescriptor.QualifiedName = "DiagnosticDataTransferClass";
                    _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Data Transfer\" diagnostic service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here returns the field assigned above, so the
                    // descriptor lists itself first among the interfaces it realizes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each of these getters builds its own descriptor lazily, so the first read of
                    // this property can trigger construction of the whole chain of base-interface
                    // descriptors.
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
