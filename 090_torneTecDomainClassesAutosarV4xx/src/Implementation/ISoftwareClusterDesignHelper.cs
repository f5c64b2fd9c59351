/*
 * Builds the metadata descriptor for the software-cluster design interface the first time it is
 * read, and keeps it for every later read. On that first read the getter sets names and
 * description and links the descriptor to itself and to ten more interface descriptors taken from
 * other helpers. It then adds nine property descriptors. Eight are reference lists or single
 * references, each typed by an ObjectRef helper's descriptor, and one holds a root composition
 * prototype. Each linked helper builds its own descriptor when first read, so the first read here
 * can start a chain of builds across many helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    /// <summary>
    /// Helper implementation for ISoftwareClusterDesign.
    /// </summary>
    public class ISoftwareClusterDesignHelper {
        
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the one descriptor
        /// shared by all callers.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Exposes the type descriptor for ISoftwareClusterDesign.
        ///
        /// <para>[UML note: This meta-class represents the ability for the OEM to design the grouping of software uploadable to a specific target Machine.]</para>
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            // No property or interface is fixed until this getter runs, so code that reads the
            // descriptor's lists must go through TypeDescriptor and not the field.
            get {
                // The test succeeds only on the first read. Later reads return the stored instance
                // without rebuilding it.
                if ((_typeDescriptor == null)) {
                    // The field is set before the linking calls below. When the getter reads
                    // itself again, it therefore returns this instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISoftwareClusterDesign));
                    _typeDescriptor.XsdName = "ISoftwareClusterDesign";
                    // QualifiedName drops the leading "I" of the interface name:
                    // "ISoftwareClusterDesign" becomes "SoftwareClusterDesign". Every property's
                    // QualifiedName below starts with this text.
                    _typeDescriptor.QualifiedName = "SoftwareClusterDesign";
                    _typeDescriptor.Description = "This meta-class represents the ability for the OEM to design the grouping of software uploadable to a specific target Machine.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This is a self-reference: it returns the instance being built, so the
                    // descriptor lists itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each call in this run of realized interfaces reads another helper's static
                    // TypeDescriptor. On first access that helper builds its own descriptor before
                    // it is added here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Each property descriptor is created through AddNew on the descriptor's own
                    // list and is then filled in field by field. Names follow a fixed pattern. For
                    // example, Name "ContainedProcessRefs" gets XsdName "CONTAINED-PROCESS-REFS"
                    // and QualifiedName "SoftwareClusterDesign.containedProcess".
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfContainedProcessRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfContainedProcessRefs.Name = "ContainedProcessRefs";
                    propertyDescriptorOfContainedProcessRefs.XsdName = "CONTAINED-PROCESS-REFS";
                    propertyDescriptorOfContainedProcessRefs.QualifiedName = "SoftwareClusterDesign.containedProcess";
                    propertyDescriptorOfContainedProcessRefs.Description = "This reference represent the ProcessDesigns contained in the enclosing SoftwareCluster.";
                    propertyDescriptorOfContainedProcessRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessDesignObjectRefHelper.TypeDescriptor);
                    propertyDescriptorOfContainedProcessRefs.LowerMultiplicity = 0;
                    // Lower 0 with upper int.MaxValue allows the reference list to be empty or to
                    // hold any number of entries.
                    propertyDescriptorOfContainedProcessRefs.UpperMultiplicity = int.MaxValue;
                    propertyDescriptorOfContainedProcessRefs.IsSplitable = true;
                    // Splitkey is the text after the dot in QualifiedName:
                    // "SoftwareClusterDesign.containedProcess" gives "containedProcess". The other
                    // splitable properties below follow the same rule.
                    propertyDescriptorOfContainedProcessRefs.Splitkey = "containedProcess";
                    propertyDescriptorOfContainedProcessRefs.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfDiagnosticContributionRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfDiagnosticContributionRefs.Name = "DiagnosticContributionRefs";
                    propertyDescriptorOfDiagnosticContributionRefs.XsdName = "DIAGNOSTIC-CONTRIBUTION-REFS";
                    propertyDescriptorOfDiagnosticContributionRefs.QualifiedName = "SoftwareClusterDesign.diagnosticContribution";
                    propertyDescriptorOfDiagnosticContributionRefs.Description = "This reference identifies the corresponding collection of DiagnosticContributionSet.";
                    propertyDescriptorOfDiagnosticContributionRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticContributionSetObjectRefHelper.TypeDescriptor);
                    propertyDescriptorOfDiagnosticContributionRefs.LowerMultiplicity = 0;
                    propertyDescriptorOfDiagnosticContributionRefs.UpperMultiplicity = int.MaxValue;
                    propertyDescriptorOfDiagnosticContributionRefs.IsSplitable = true;
                    propertyDescriptorOfDiagnosticContributionRefs.Splitkey = "diagnosticContribution";
                    propertyDescriptorOfDiagnosticContributionRefs.LifeCycleStatus = "valid";
                    // DoIpLogicalAddressRef is the only reference here limited to at most one
                    // value (0..1), yet it is still marked splitable with its own key.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfDoIpLogicalAddressRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfDoIpLogicalAddressRef.Name = "DoIpLogicalAddressRef";
                    propertyDescriptorOfDoIpLogicalAddressRef.XsdName = "DO-IP-LOGICAL-ADDRESS-REF";
                    propertyDescriptorOfDoIpLogicalAddressRef.QualifiedName = "SoftwareClusterDesign.doIpLogicalAddress";
                    propertyDescriptorOfDoIpLogicalAddressRef.Description = "This reference identifies the DoIp logical address that shall be used to contact the diagnostic management in the SoftwareCluster derived from the enclosing SoftwareClusterDesign.";
                    propertyDescriptorOfDoIpLogicalAddressRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpLogicalAddressObjectRefHelper.TypeDescriptor);
                    propertyDescriptorOfDoIpLogicalAddressRef.LowerMultiplicity = 0;
                    propertyDescriptorOfDoIpLogicalAddressRef.UpperMultiplicity = 1;
                    propertyDescriptorOfDoIpLogicalAddressRef.IsSplitable = true;
                    propertyDescriptorOfDoIpLogicalAddressRef.Splitkey = "doIpLogicalAddress";
                    propertyDescriptorOfDoIpLogicalAddressRef.LifeCycleStatus = "valid";
                    // IntendedTargetMachineRefs sets neither IsSplitable nor Splitkey, unlike the
                    // other reference lists here, so both keep whatever default the property
                    // descriptor has.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfIntendedTargetMachineRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfIntendedTargetMachineRefs.Name = "IntendedTargetMachineRefs";
                    propertyDescriptorOfIntendedTargetMachineRefs.XsdName = "INTENDED-TARGET-MACHINE-REFS";
                    propertyDescriptorOfIntendedTargetMachineRefs.QualifiedName = "SoftwareClusterDesign.intendedTargetMachine";
                    propertyDescriptorOfIntendedTargetMachineRefs.Description = "This reference can be taken to identify the MachineDesign for which the final SoftwareCluster shall be developed.";
                    propertyDescriptorOfIntendedTargetMachineRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignObjectRefHelper.TypeDescriptor);
                    propertyDescriptorOfIntendedTargetMachineRefs.LowerMultiplicity = 0;
                    propertyDescriptorOfIntendedTargetMachineRefs.UpperMultiplicity = int.MaxValue;
                    propertyDescriptorOfIntendedTargetMachineRefs.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfRequiredArElementRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfRequiredArElementRefs.Name = "RequiredArElementRefs";
                    propertyDescriptorOfRequiredArElementRefs.XsdName = "REQUIRED-AR-ELEMENT-REFS";
                    propertyDescriptorOfRequiredArElementRefs.QualifiedName = "SoftwareClusterDesign.requiredARElement";
                    propertyDescriptorOfRequiredArElementRefs.Description = "This reference represents the collection of ARElements that are required for the completeness of the definition of the SoftwareCluster.";
                    // Required AR elements are typed by the descriptor from
                    // GalroDorElementObjectRefHelper, the reference counterpart of the
                    // GalroDorElementHelper interface realized above.
                    propertyDescriptorOfRequiredArElementRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementObjectRefHelper.TypeDescriptor);
                    propertyDescriptorOfRequiredArElementRefs.LowerMultiplicity = 0;
                    propertyDescriptorOfRequiredArElementRefs.UpperMultiplicity = int.MaxValue;
                    propertyDescriptorOfRequiredArElementRefs.IsSplitable = true;
                    propertyDescriptorOfRequiredArElementRefs.Splitkey = "requiredARElement";
                    propertyDescriptorOfRequiredArElementRefs.LifeCycleStatus = "valid";
                    // Design elements and package elements both point at uploadable items through
                    // different reference descriptors. Only the design-element list is marked
                    // valid.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfRequiredDesignElementRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfRequiredDesignElementRefs.Name = "RequiredDesignElementRefs";
                    propertyDescriptorOfRequiredDesignElementRefs.XsdName = "REQUIRED-DESIGN-ELEMENT-REFS";
                    propertyDescriptorOfRequiredDesignElementRefs.QualifiedName = "SoftwareClusterDesign.requiredDesignElement";
                    propertyDescriptorOfRequiredDesignElementRefs.Description = "This reference points to uploadable design elements that have been identified as relevant in the context of the enclosing SoftwareClusterDesign.";
                    propertyDescriptorOfRequiredDesignElementRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementObjectRefHelper.TypeDescriptor);
                    propertyDescriptorOfRequiredDesignElementRefs.LowerMultiplicity = 0;
                    propertyDescriptorOfRequiredDesignElementRefs.UpperMultiplicity = int.MaxValue;
                    propertyDescriptorOfRequiredDesignElementRefs.IsSplitable = true;
                    propertyDescriptorOfRequiredDesignElementRefs.Splitkey = "requiredDesignElement";
                    propertyDescriptorOfRequiredDesignElementRefs.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfRequiredFibexElementRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfRequiredFibexElementRefs.Name = "RequiredFibexElementRefs";
                    propertyDescriptorOfRequiredFibexElementRefs.XsdName = "REQUIRED-FIBEX-ELEMENT-REFS";
                    propertyDescriptorOfRequiredFibexElementRefs.QualifiedName = "SoftwareClusterDesign.requiredFibexElement";
                    propertyDescriptorOfRequiredFibexElementRefs.Description = "This reference represents the collection of fibexElements that are required for the completeness of the definition of the SoftwareCluster.";
                    propertyDescriptorOfRequiredFibexElementRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementObjectRefHelper.TypeDescriptor);
                    propertyDescriptorOfRequiredFibexElementRefs.LowerMultiplicity = 0;
                    propertyDescriptorOfRequiredFibexElementRefs.UpperMultiplicity = int.MaxValue;
                    propertyDescriptorOfRequiredFibexElementRefs.IsSplitable = true;
                    propertyDescriptorOfRequiredFibexElementRefs.Splitkey = "requiredFibexElement";
                    propertyDescriptorOfRequiredFibexElementRefs.LifeCycleStatus = "valid";
                    // RequiredPackageElementRefs stays registered with full type, multiplicity and
                    // split settings, but its status is "removed" and its description carries the
                    // REMOVED marker.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfRequiredPackageElementRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfRequiredPackageElementRefs.Name = "RequiredPackageElementRefs";
                    propertyDescriptorOfRequiredPackageElementRefs.XsdName = "REQUIRED-PACKAGE-ELEMENT-REFS";
                    propertyDescriptorOfRequiredPackageElementRefs.QualifiedName = "SoftwareClusterDesign.requiredPackageElement";
                    propertyDescriptorOfRequiredPackageElementRefs.Description = "This reference points to uploadable elements that have been identified as relevant in the context of the enclosing SoftwareClusterDesign. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptorOfRequiredPackageElementRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementObjectRefHelper.TypeDescriptor);
                    propertyDescriptorOfRequiredPackageElementRefs.LowerMultiplicity = 0;
                    propertyDescriptorOfRequiredPackageElementRefs.UpperMultiplicity = int.MaxValue;
                    propertyDescriptorOfRequiredPackageElementRefs.IsSplitable = true;
                    propertyDescriptorOfRequiredPackageElementRefs.Splitkey = "requiredPackageElement";
                    propertyDescriptorOfRequiredPackageElementRefs.LifeCycleStatus = "removed";
                    // RootComposition has no "Refs" suffix and sets no split settings. It holds at
                    // most one root composition prototype, typed by that prototype's own helper
                    // descriptor.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfRootComposition = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfRootComposition.Name = "RootComposition";
                    propertyDescriptorOfRootComposition.XsdName = "ROOT-COMPOSITION";
                    propertyDescriptorOfRootComposition.QualifiedName = "SoftwareClusterDesign.rootComposition";
                    propertyDescriptorOfRootComposition.Description = "This aggregation represents the design of the software inside the SwClusterDesign terms of the communication endpoints.";
                    propertyDescriptorOfRootComposition.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRootSwClusterDesignComponentPrototypeHelper.TypeDescriptor);
                    propertyDescriptorOfRootComposition.LowerMultiplicity = 0;
                    propertyDescriptorOfRootComposition.UpperMultiplicity = 1;
                    propertyDescriptorOfRootComposition.LifeCycleStatus = "valid";
                }
                // Every read, including the first, returns the single shared instance.
                return _typeDescriptor;
            }
        }
    }
}
