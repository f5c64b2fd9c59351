/*
 * Lazily creates and caches the type descriptor for the CpSwClusterResourceToDiagFunctionIdMapping
 * interface. On the first read of TypeDescriptor it sets the descriptor's names, description,
 * interface flag and draft status. It then collects the descriptors of the realized interfaces
 * from other helper classes, starting with itself. Finally, it defines two optional references:
 * one to a software cluster resource and one to a diagnostic function identifier. Later reads
 * return the stored object unchanged.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to associate a CpSoftwareClusterResource with a subfunction of a DiagnosticFunctionIdentifier. This allows for indicating that the CpSoftwareClusterResource is used to convey the execution permission associated with the mapped function identifier.
    /// </summary>
    public class ICpSwClusterResourceToDiagFunctionIdMappingHelper
    {

        /// <summary>
        /// Starts null; the getter fills it on first use and never resets it, so the descriptor
        /// lives for the rest of the process.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
               // The null test is what makes the build happen once; a non-null field means the
               // build has at least started.
               if (_typeDescriptor == null)
               {
                   // Storing the new object in the field before any Add matters, because the first
                   // Add reads this property again; that inner read finds the field set and
                   // returns this half-built object, so the list gets the descriptor itself rather
                   // than looping.
                   _typeDescriptor = new TypeDescriptor(typeof(ICpSwClusterResourceToDiagFunctionIdMapping));
                   _typeDescriptor.XsdName = "ICpSwClusterResourceToDiagFunctionIdMapping";
                   // The qualified name is the interface name without its leading I, matching the
                   // prefix of both property qualified names below.
                   _typeDescriptor.QualifiedName = "CpSwClusterResourceToDiagFunctionIdMapping";
                   _typeDescriptor.Description = "This meta-class represents the ability to associate a CpSoftwareClusterResource with a subfunction of a DiagnosticFunctionIdentifier. This allows for indicating that the CpSoftwareClusterResource is used to convey the execution permission associated with the mapped function identifier.";
                   _typeDescriptor.IsInterface = true;
                   // The type is draft, and so is each of its two properties.
                   _typeDescriptor.LifeCycleStatus = "draft";

                   // ICpSwClusterResourceToDiagFunctionIdMapping
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSwClusterResourceToDiagFunctionIdMappingHelper.TypeDescriptor);
                   // DiagnosticMapping
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                   // DiagnosticCommonElement
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                   // ArElement
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                   // PackageableElement
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                   // CollectableElement
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                   // Identifiable
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                   // MultilanguageReferrable
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                   // Referrable
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                   // AutosarReferrableObject
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                   // AutosarObject
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                   // HasVariationPoint
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                   // CpSoftwareClusterResourceRef
                   IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                   // The first property is created already attached to PropertyDescriptors; its
                   // name ends in Ref, while its qualified name uses the lower-camel role name
                   // cpSoftwareClusterResource.
                   property.Name = "CpSoftwareClusterResourceRef";
                   property.XsdName = "CP-SOFTWARE-CLUSTER-RESOURCE-REF";
                   property.QualifiedName = "CpSwClusterResourceToDiagFunctionIdMapping.cpSoftwareClusterResource";
                   property.Description = "This reference identifies the mapped CpSoftwareClusterResource. [LifeCycleStatus = DRAFT!!!]";
                   // Reading the helper's TypeDescriptor here may trigger that helper's own lazy
                   // build.
                   property.TypeDescriptors.Add(ICpSoftwareClusterResourceObjectRefHelper.TypeDescriptor);
                   // Multiplicity 0..1: the reference may be absent and holds at most one target.
                   property.LowerMultiplicity = 0;
                   property.UpperMultiplicity = 1;
                   property.LifeCycleStatus = "draft";

                   // FunctionIdentifierRef
                   property = _typeDescriptor.PropertyDescriptors.AddNew();
                   // The second property reuses the variable after a fresh AddNew, so it lands
                   // after the first in PropertyDescriptors.
                   property.Name = "FunctionIdentifierRef";
                   property.XsdName = "FUNCTION-IDENTIFIER-REF";
                   property.QualifiedName = "CpSwClusterResourceToDiagFunctionIdMapping.functionIdentifier";
                   property.Description = "This reference identifies the mapped DiagnosticFunctionIdentifier. [LifeCycleStatus = DRAFT!!!]";
                   // This reference points to a diagnostic function identifier, through that
                   // type's object-reference descriptor.
                   property.TypeDescriptors.Add(IDiagnosticFunctionIdentifierObjectRefHelper.TypeDescriptor);
                   property.LowerMultiplicity = 0;
                   property.UpperMultiplicity = 1;
                   property.LifeCycleStatus = "draft";
               }
               // Every read after the first, and the inner read during the build, returns this
               // stored instance.
               return _typeDescriptor;
            }
        }
    }
}
