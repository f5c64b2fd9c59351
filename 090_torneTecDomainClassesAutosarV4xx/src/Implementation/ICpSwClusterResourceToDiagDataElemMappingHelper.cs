/*
 * Builds, once, a metadata description of the CpSwClusterResourceToDiagDataElemMapping interface
 * and keeps it in a static field for later reads. The TypeDescriptor getter first fills in names,
 * a description, the interface flag and a draft status. It then lists realized interface
 * descriptors by reading the TypeDescriptor of other helper classes, which builds those too if
 * they are still empty. Last, it adds two optional single-valued reference properties: one to a
 * software cluster resource and one to a diagnostic data element.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to associate a CpSoftwareClusterResource with a DiagnosticDataElement. This allows for indicating that the CpSoftwareClusterResource is used to convey the DiagnosticDataElement.
    /// </summary>
    public class ICpSwClusterResourceToDiagDataElemMappingHelper
    {

        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the built descriptor,
        /// shared process-wide because it is static.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
               // Only the first read builds; later reads skip to the return and get the cached
               // instance.
               if (_typeDescriptor == null)
               {
                   // The field is set before the realized interface list is filled: the first Add
                   // reads this same property again, and since the field is no longer null that
                   // nested read returns the unfinished instance instead of recursing without end,
                   // so the descriptor lists itself among its realized interfaces.
                   _typeDescriptor = new TypeDescriptor(typeof(ICpSwClusterResourceToDiagDataElemMapping));
                   // XsdName keeps the I-prefixed interface name, while QualifiedName drops the
                   // prefix.
                   _typeDescriptor.XsdName = "ICpSwClusterResourceToDiagDataElemMapping";
                   _typeDescriptor.QualifiedName = "CpSwClusterResourceToDiagDataElemMapping";
                   _typeDescriptor.Description = "This meta-class represents the ability to associate a CpSoftwareClusterResource with a DiagnosticDataElement. This allows for indicating that the CpSoftwareClusterResource is used to convey the DiagnosticDataElement.";
                   _typeDescriptor.IsInterface = true;
                   _typeDescriptor.LifeCycleStatus = "draft";

                   // ICpSwClusterResourceToDiagDataElemMapping
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSwClusterResourceToDiagDataElemMappingHelper.TypeDescriptor);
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
                   // AddNew both creates a property descriptor and appends it, so the property is
                   // already in PropertyDescriptors while its fields are set; the same variable is
                   // reused for the second property.
                   property.Name = "CpSoftwareClusterResourceRef";
                   property.XsdName = "CP-SOFTWARE-CLUSTER-RESOURCE-REF";
                   property.QualifiedName = "CpSwClusterResourceToDiagDataElemMapping.cpSoftwareClusterResource";
                   property.Description = "This represents the affected CpSoftwareClusterResource. [LifeCycleStatus = DRAFT!!!]";
                   // The property's type is the object-reference helper's descriptor; reading it
                   // builds that helper's descriptor if it is still null.
                   property.TypeDescriptors.Add(ICpSoftwareClusterResourceObjectRefHelper.TypeDescriptor);
                   // Lower 0 and upper 1 make the reference optional and single-valued.
                   property.LowerMultiplicity = 0;
                   property.UpperMultiplicity = 1;
                   property.LifeCycleStatus = "draft";

                   // DiagnosticDataElementRef
                   property = _typeDescriptor.PropertyDescriptors.AddNew();
                   property.Name = "DiagnosticDataElementRef";
                   property.XsdName = "DIAGNOSTIC-DATA-ELEMENT-REF";
                   property.QualifiedName = "CpSwClusterResourceToDiagDataElemMapping.diagnosticDataElement";
                   property.Description = "This reference represents the affected DiagnosticDataElement. [LifeCycleStatus = DRAFT!!!]";
                   property.TypeDescriptors.Add(IDiagnosticDataElementObjectRefHelper.TypeDescriptor);
                   property.LowerMultiplicity = 0;
                   property.UpperMultiplicity = 1;
                   property.LifeCycleStatus = "draft";
               }
               // The nested read made during the build also returns here, handing back this same
               // object before its properties exist; they are added to it afterward.
               return _typeDescriptor;
            }
        }
    }
}
