/*
 * Builds, on first read, one shared type descriptor for the
 * IDiagnosticSovdServiceValidationInterface type. The descriptor records the type's XSD name,
 * qualified name, description, recommended package and life-cycle status, and lists the
 * descriptors of the interfaces it realizes. The static getter fills a private static field once
 * and returns that same object on every later read, so all callers share one instance. While it
 * builds, it reads the TypeDescriptor property of each helper it lists.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using CM = torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for IDiagnosticSovdServiceValidationInterface
    /// </summary>
    public class IDiagnosticSovdServiceValidationInterfaceHelper
    {
        /// <summary>
        /// Creats and returns the Type Descriptor for IDiagnosticSovdServiceValidationInterface
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the cached descriptor and builds it only on the first read. The field is private
        /// and is assigned only inside the null check, so the object is never replaced, and changes
        /// a caller makes to it are seen by all later callers.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A null field means nothing has been built yet. Once the body has run, the field
                // stays non-null and the body is skipped.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything else is added. The self-reference
                    // further down relies on this: its read of TypeDescriptor finds a non-null
                    // field and returns this same object. Assigning later would make that read
                    // build again without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSovdServiceValidationInterface));
                    _typeDescriptor.XsdName = "IDiagnosticSovdServiceValidationInterface";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdServiceValidationInterface";
                    _typeDescriptor.Description = "This meta-class is used to type a PPortPrototype for implementing the SOVD service validation.";
                    // Marks the described type as an interface rather than a concrete class,
                    // matching the I-prefixed type passed to the constructor.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterface";
                    _typeDescriptor.LifeCycleStatus = "candidate";


                    // Reads this helper's own getter. The field is already set, so the read yields
                    // the object under construction, and the first realized entry is the
                    // descriptor itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdServiceValidationInterfaceHelper.TypeDescriptor);
                    // The remaining sixteen entries are read from other helpers' TypeDescriptor
                    // properties and are added in exactly the order written here.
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
                // On the first read this returns the freshly filled descriptor; on every later
                // read it returns the cached one unchanged.
                return _typeDescriptor;
            }
        }
    }
}
