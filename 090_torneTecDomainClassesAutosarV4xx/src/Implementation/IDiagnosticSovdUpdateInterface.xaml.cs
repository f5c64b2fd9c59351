/*
 * Lazily builds the shared descriptor for IDiagnosticSovdUpdateInterface. It fills in the names,
 * description, recommended package and life-cycle status, then adds seventeen realized interface
 * descriptors, with itself first. It has the same shape as the service validation interface
 * descriptor and no property descriptors. The static field holds the single instance from the
 * first read onward.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using CM = torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for IDiagnosticSovdUpdateInterface
    /// </summary>
    public class IDiagnosticSovdUpdateInterfaceHelper
    {
        /// <summary>
        /// Creats and returns the Type Descriptor for IDiagnosticSovdUpdateInterface
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The body runs only once: after the first read the field is non-null and the
                // cached object is returned.
                if (_typeDescriptor == null)
                {
                    // The field must hold the new descriptor before the self-reference further
                    // down, or that getter read would start building again without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSovdUpdateInterface));
                    _typeDescriptor.XsdName = "IDiagnosticSovdUpdateInterface";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdUpdateInterface";
                    _typeDescriptor.Description = "This meta-class is used to type a PPortPrototype for implementing the SOVD update procedure.";
                    _typeDescriptor.IsInterface = true;
                    // RecommendedPackage is stored as given; nothing here checks it against the
                    // package names used in other descriptors.
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.LifeCycleStatus = "candidate";


                    // Reads its own getter and gets back the descriptor under construction, so the
                    // descriptor lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdUpdateInterfaceHelper.TypeDescriptor);
                    // Each following entry is read from another helper's TypeDescriptor, and they
                    // are added in the order shown.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdPortInterfaceHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                }
                return _typeDescriptor;
            }
        }
    }
}
