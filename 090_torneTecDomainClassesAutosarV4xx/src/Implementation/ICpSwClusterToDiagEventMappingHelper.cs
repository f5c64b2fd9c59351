/*
 * Holds the lazily built descriptor of the CpSwClusterToDiagEventMapping interface. The
 * TypeDescriptor getter creates the descriptor, stores it at once, and then sets its names,
 * description, interface flag and draft status. Next, it adds the descriptors of the interfaces it
 * realizes, the first being its own, taken from other helpers' TypeDescriptor properties. It
 * closes by defining two optional references, to a software cluster resource and to a diagnostic
 * event.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to associate a CpSoftwareClusterResource with a DiagnosticEvent. This allows for indicating that the CpSoftwareClusterResource is used to convey the reporting or status query of the mapped DiagnosticEvent.
    /// </summary>
    public class ICpSwClusterToDiagEventMappingHelper
    {

        /// <summary>
        /// Static cache for the descriptor; null means it has not been built yet.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
               // When the field is already set, the whole build is skipped and the existing
               // descriptor is returned.
               if (_typeDescriptor == null)
               {
                   // The field is assigned before the realized interfaces are added, because the
                   // first Add reads this very property; with the field set, that read returns the
                   // object being built, adding the descriptor to its own list without endless
                   // recursion.
                   _typeDescriptor = new TypeDescriptor(typeof(ICpSwClusterToDiagEventMapping));
                   // The XSD name keeps the I-prefix; the qualified name on the next line does
                   // not.
                   _typeDescriptor.XsdName = "ICpSwClusterToDiagEventMapping";
                   _typeDescriptor.QualifiedName = "CpSwClusterToDiagEventMapping";
                   _typeDescriptor.Description = "This meta-class represents the ability to associate a CpSoftwareClusterResource with a DiagnosticEvent. This allows for indicating that the CpSoftwareClusterResource is used to convey the reporting or status query of the mapped DiagnosticEvent.";
                   _typeDescriptor.IsInterface = true;
                   // Draft status here matches the draft status of both properties.
                   _typeDescriptor.LifeCycleStatus = "draft";

                   // ICpSwClusterToDiagEventMapping
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSwClusterToDiagEventMappingHelper.TypeDescriptor);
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
                   // AddNew creates the property already inside PropertyDescriptors, so the
                   // following lines change the stored entry directly.
                   property.Name = "CpSoftwareClusterResourceRef";
                   property.XsdName = "CP-SOFTWARE-CLUSTER-RESOURCE-REF";
                   property.QualifiedName = "CpSwClusterToDiagEventMapping.cpSoftwareClusterResource";
                   property.Description = "This reference identifies the mapped CpSoftwareClusterResource. [LifeCycleStatus = DRAFT!!!]";
                   // The type comes from the object-reference helper; reading it builds that
                   // helper's descriptor on demand.
                   property.TypeDescriptors.Add(ICpSoftwareClusterResourceObjectRefHelper.TypeDescriptor);
                   // Range 0..1: an optional reference with at most one target.
                   property.LowerMultiplicity = 0;
                   property.UpperMultiplicity = 1;
                   property.LifeCycleStatus = "draft";

                   // DiagnosticEventRef
                   property = _typeDescriptor.PropertyDescriptors.AddNew();
                   // Second property, same pattern; its XSD name is the hyphenated upper-case form
                   // of DiagnosticEventRef.
                   property.Name = "DiagnosticEventRef";
                   property.XsdName = "DIAGNOSTIC-EVENT-REF";
                   property.QualifiedName = "CpSwClusterToDiagEventMapping.diagnosticEvent";
                   property.Description = "This reference identifies the mapped DiagnosticEvent. [LifeCycleStatus = DRAFT!!!]";
                   // The reference target is a diagnostic event, given by that type's
                   // object-reference descriptor.
                   property.TypeDescriptors.Add(IDiagnosticEventObjectRefHelper.TypeDescriptor);
                   property.LowerMultiplicity = 0;
                   property.UpperMultiplicity = 1;
                   property.LifeCycleStatus = "draft";
               }
               // Returns the single cached descriptor; the inner read during construction also
               // leaves here, before the properties exist.
               return _typeDescriptor;
            }
        }
    }
}
