/*
 * Builds and caches one metadata descriptor for the GalroDorPackage interface, whose model name is
 * ARPackage, the first time the static TypeDescriptor property is read. The getter fills in the
 * naming and description strings, links the descriptors of the interfaces the package realizes,
 * and then declares three collection properties: reference bases, contained elements and nested
 * packages. Every linked descriptor comes from another helper's static TypeDescriptor property, so
 * that first read can also set off the first build of many other helpers. The static field is
 * assigned before any of those reads. A read of this property that comes back in while the build
 * is running therefore returns the same, partly filled object instead of starting over, and the
 * nested-packages property relies on that to point at this very descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.ComponentModel;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// 
   /// <para>----- DESCRIPTION ---------------------------------------------------------------</para>
   /// AUTOSAR package, allowing to create top level packages to structure the contained ARElements. ARPackages are open sets. This means that in a file based description system multiple files can be used to partially describe the contents of a package. This is an extended version of MSRs SW-SYSTEM.
   /// 
   /// Supported interfaces/elements:
   /// <list type="bullet">
   /// <item>GALRODORPackage</item>
   /// </list>
   /// <para>---------------------------------------------------------------------------------</para>
   /// 
   /// </summary>
   public class GalroDorPackageHelper
   {
      /// <summary>
      /// Holds the one descriptor this helper hands out. It stays null until the first read of
      /// TypeDescriptor. That read assigns it at the very start of the build, and nothing in this
      /// class clears or replaces it afterward, so every later read returns the same object,
      /// including any edits other code makes to it.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// The type descriptor of the implemented interface GalroDorPackage
      ///
      /// ----- DESCRIPTION -----------------------------------------------------
      /// 
      /// AUTOSAR Specification
      /// 
      /// QualifiedName: ARPackage
      /// LifeCycleStatus: valid
      /// <code>
      /// AUTOSAR Description:
      /// AUTOSAR package, allowing to create top level packages to structure the contained ARElements. ARPackages are open sets. This means that in a file based description system multiple files can be used to partially describe the contents of a package. This is an extended version of MSRs SW-SYSTEM.
      /// ---------------------------------------------------------
      /// </code>
      ///
      /// AUTOSAR Supported interfaces:
      /// <list type="bullet">
      /// <item>GALRODORPackage</item>
      /// </list>
      /// 
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         // No static constructor does this work; all of it happens here on first access. The cost
         // of that first read covers this descriptor plus every helper descriptor read below that
         // has not been built yet, which can be several hundred.
         get
         {
            // The null test is the only gate between building and returning. After the first pass
            // the field is non-null, so each later call goes straight to the return. A read that
            // re-enters the getter while the block below is still running also finds it non-null
            // and gets the incomplete object back.
            if (_typeDescriptor == null)
            {
               // Creating the object and storing it in the field must come before any other step.
               // The reads of TypeDescriptor further down, for the realized-interface entry and
               // for the nested-package type, go through this getter again, and they stop at the
               // null test only because the field is already set. If the assignment were moved
               // after them, each such read would start another build and the getter would recurse
               // without end. typeof(GalroDorPackage) ties the descriptor to that runtime type.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(GalroDorPackage));
               // XsdName keeps GalroDorPackage as it stands, while QualifiedName on the next line
               // holds ARPackage. The two strings differ, so a lookup keyed on one of these names
               // will not find this descriptor under the other.
               _typeDescriptor.XsdName = "GalroDorPackage";
               // ARPackage is the dotted root that each property below extends with its role:
               // ARPackage.referenceBase, ARPackage.element and ARPackage.arPackage. Those three
               // strings are written out separately and are not built from this value, so renaming
               // the root here leaves them unchanged unless each is edited too.
               _typeDescriptor.QualifiedName = "ARPackage";
               // The same text appears in the XML documentation above this property and in the
               // class summary. The copies are independent literals, so editing one does not
               // change the others.
               _typeDescriptor.Description = "AUTOSAR package, allowing to create top level packages to structure the contained ARElements. ARPackages are open sets. This means that in a file based description system multiple files can be used to partially describe the contents of a package. This is an extended version of MSRs SW-SYSTEM.";
               // Marks the descriptor as standing for the GalroDorPackage interface, not a concrete
               // class. The realized-interface list below is what ties it to its base interfaces.
               _typeDescriptor.IsInterface = true;

               // The life-cycle status is stored as a plain string, and nothing here checks it
               // against a fixed set, so a misspelling would be kept as written. Each of the three
               // property descriptors below sets its own status string as well.
               _typeDescriptor.LifeCycleStatus = "valid";
               // The field was set at the start of this block, so this read of TypeDescriptor does
               // not start a new build; it returns the object being filled. As a result the
               // descriptor lists itself as the first of its realized interfaces. Code that walks
               // RealizedInterfaceDescriptors and then follows each entry's own list will reach
               // this same descriptor again on that walk.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Each helper's TypeDescriptor is built on first access. Reading it here may
               // trigger that helper's own construction while this one is still in progress. Any
               // reentrant read of GalroDorPackageHelper.TypeDescriptor during that time sees the
               // descriptor in its current, incomplete state.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
               // Entries land in RealizedInterfaceDescriptors in call order. The list therefore
               // reads: this descriptor itself, then IAtpBlueprint, ICollectableElement,
               // IAtpBlueprintable, IIdentifiable, IMultilanguageReferrable, IReferrable,
               // IAutosarReferrableObject, IAutosarObject, and IHasVariationPoint last. Code that
               // takes the first matching entry sees them in exactly this sequence.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // IHasVariationPoint is the last realized interface added. The property
               // declarations start only after the whole realized-interface list is in place, so
               // each property block sees a descriptor that already carries its full interface
               // list.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               {
                  // AddNew both creates the property descriptor and appends it to
                  // PropertyDescriptors, then hands it back so the following lines can fill it in.
                  // The three blocks run in a fixed order, so the list ends as ReferenceBases,
                  // Elements, ArPackages. Each block sits in its own braces so its local variable
                  // is out of scope before the next block starts.
                  var pciArPackage_ReferenceBases = _typeDescriptor.PropertyDescriptors.AddNew();
                  // Each property carries three names built on one pattern, shown here. Name is
                  // the plural member name ReferenceBases. XsdName is the upper-case, hyphenated
                  // plural REFERENCE-BASES. QualifiedName is the package's model name plus the
                  // singular role, ARPackage.referenceBase. The other two blocks follow the same
                  // pattern: ELEMENTS with ARPackage.element, and AR-PACKAGES with
                  // ARPackage.arPackage.
                  pciArPackage_ReferenceBases.Name = "ReferenceBases";
                  pciArPackage_ReferenceBases.XsdName = "REFERENCE-BASES";
                  pciArPackage_ReferenceBases.QualifiedName = "ARPackage.referenceBase";
                  // The text speaks of a base attribute inside references. Nothing set on this
                  // descriptor connects the two; it is description only, and any matching of
                  // references to a base happens elsewhere, if at all.
                  pciArPackage_ReferenceBases.Description = "This denotes the reference bases for the package. This is the basis for all relative references within the package. The base needs to be selected according to the base attribute within the references.";
                  // Entries of this collection have a single allowed type, unlike Elements below,
                  // which accepts several hundred. This read may be the one that first builds the
                  // IReferenceBaseHelper descriptor.
                  pciArPackage_ReferenceBases.TypeDescriptors.Add(IReferenceBaseHelper.TypeDescriptor);
                  // A lower bound of 0 makes the collection optional, so a package with no
                  // reference bases at all still fits this property descriptor.
                  pciArPackage_ReferenceBases.LowerMultiplicity = 0;
                  // int.MaxValue, 2147483647, is the largest value the field can hold, so no
                  // smaller upper limit applies to the count. All three collections in this getter
                  // use the same 0 to int.MaxValue range.
                  pciArPackage_ReferenceBases.UpperMultiplicity = int.MaxValue;

                  // IsSplitable marks the collection as one whose entries may be given in more
                  // than one place. This matches the open-set rule quoted in the package
                  // description: one file can supply some reference bases of a package and another
                  // file the rest.
                  pciArPackage_ReferenceBases.IsSplitable = true;
                  // The split key is a single attribute path, referenceBase.shortLabel. Two
                  // reference-base entries with the same shortLabel are treated as the same entry
                  // under this key, and entries whose shortLabel differs stay apart. Elements and
                  // ArPackages below use two-part keys instead.
                  pciArPackage_ReferenceBases.Splitkey = "referenceBase.shortLabel";
                  // Unlike Elements and ArPackages, this block sets no LatestBindingTime. That
                  // property is left at whatever the property descriptor holds by default.
                  pciArPackage_ReferenceBases.LifeCycleStatus = "valid";
               }
               {
                  // Elements decides which kinds of model element may sit directly in a package.
                  // Its allowed types are the long run of Add calls that follows. A type that is
                  // left out of that run is not one of the allowed entry types for this property.
                  var pciArPackage_Elements = _typeDescriptor.PropertyDescriptors.AddNew();
                  pciArPackage_Elements.Name = "Elements";
                  pciArPackage_Elements.XsdName = "ELEMENTS";
                  pciArPackage_Elements.QualifiedName = "ARPackage.element";
                  // The description for Elements is short and does not name any allowed type. The
                  // TypeDescriptors calls below are the only place those types are listed.
                  pciArPackage_Elements.Description = "Elements that are part of this package";
                  // Each Add reads one helper's static TypeDescriptor and appends it to this
                  // property's allowed types. The run has no loop and no data table, so adding or
                  // removing a type means adding or removing exactly one such call at its sorted
                  // position.
                  pciArPackage_Elements.TypeDescriptors.Add(IAclObjectSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IAclOperationHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IAclPermissionHelper.TypeDescriptor);
                  // The Acl group comes first and is ordered by the text after Acl: ObjectSet,
                  // Operation, Permission, Role (Ob, Op, P, R). The whole group sorts before
                  // Adaptive because c comes before d.
                  pciArPackage_Elements.TypeDescriptors.Add(IAclRoleHelper.TypeDescriptor);
                  // The entries follow alphabetical order of the model type names, not of the
                  // helper class names. GalroDorSystemHelper, for example, sits among the S entries
                  // because its model name begins with System. Placing a new type at its
                  // alphabetical position keeps the list searchable by eye.
                  pciArPackage_Elements.TypeDescriptors.Add(IAdaptiveApplicationSwComponentTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IAdaptiveFirewallToPortPrototypeMappingHelper.TypeDescriptor);
                  // AliasNameSet follows the two Adaptive entries because d comes before l at the
                  // second letter. Allocator then follows AliasNameSet because Ali sorts before
                  // All (i before l).
                  pciArPackage_Elements.TypeDescriptors.Add(IAliasNameSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IAllocatorHelper.TypeDescriptor);
                  // ApApplicationError, ApApplicationErrorDomain and ApApplicationErrorSet show
                  // the prefix rule: a name that is the start of a longer name comes first, so the
                  // bare ApApplicationError precedes its Domain and Set forms.
                  pciArPackage_Elements.TypeDescriptors.Add(IApApplicationErrorHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IApApplicationErrorDomainHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IApApplicationErrorSetHelper.TypeDescriptor);
                  // ApmcDefinitionCollection follows ApApplicationErrorSet because the third
                  // characters compare as upper-case A before lower-case m. Upper-case letters
                  // sort ahead of lower-case ones throughout this run, which is plain
                  // character-code order, not a case-blind sort.
                  pciArPackage_Elements.TypeDescriptors.Add(IApmcDefinitionCollectionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IApmcFunctionalClusterDefHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IApmcFunctionalClusterValueHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IApmcValueCollectionHelper.TypeDescriptor);
                  // ApplicabilityInfoSet comes after ApmcValueCollection because p follows m at
                  // the third position. The Application names after it run in plain letter order:
                  // ArrayDataType, AssocMapDataType, DeferredDataType, Interface, Partition,
                  // PrimitiveDataType, RecordDataType, SwComponentType.
                  pciArPackage_Elements.TypeDescriptors.Add(IApplicabilityInfoSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IApplicationArrayDataTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IApplicationAssocMapDataTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IApplicationDeferredDataTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IApplicationInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IApplicationPartitionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IApplicationPrimitiveDataTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IApplicationRecordDataTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IApplicationSwComponentTypeHelper.TypeDescriptor);
                  // ArtifactChecksumToCryptoProviderMapping follows every Ap name because r comes
                  // after p at the second character. Blueprint and then the Bsw names follow it in
                  // letter order.
                  pciArPackage_Elements.TypeDescriptors.Add(IArtifactChecksumToCryptoProviderMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IBlueprintMappingSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IBswCompositionTimingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IBswEntryRelationshipSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IBswImplementationHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IBswModuleDescriptionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IBswModuleTimingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IBuildActionManifestHelper.TypeDescriptor);
                  // The BusMirrorChannelMapping entries follow BuildActionManifest because Bui
                  // sorts before Bus. Among themselves they are ordered by suffix: Can, Flexray,
                  // Ip, UserDefined.
                  pciArPackage_Elements.TypeDescriptors.Add(IBusMirrorChannelMappingCanHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IBusMirrorChannelMappingFlexrayHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IBusMirrorChannelMappingIpHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IBusMirrorChannelMappingUserDefinedHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICalibrationParameterValueSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICanClusterHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICanFrameHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICanTpConfigHelper.TypeDescriptor);
                  // CanXlProps sorts after CanTpConfig because upper-case T comes before
                  // upper-case X. ClientIdDefinitionSet then follows, since a comes before l at
                  // the second letter.
                  pciArPackage_Elements.TypeDescriptors.Add(ICanXlPropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IClientIdDefinitionSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IClientServerInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IClientServerInterfaceToBswModuleEntryBlueprintMappingHelper.TypeDescriptor);
                  // Collection follows ClientServerInterfaceToBswModuleEntryBlueprintMapping
                  // because Cl sorts before Co. The Com entries come after Collection because Col
                  // sorts before Com.
                  pciArPackage_Elements.TypeDescriptors.Add(ICollectionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComCertificateToCryptoCertificateMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComEventGrantHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComEventGrantDesignHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComFieldGrantHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComFieldGrantDesignHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComFindServiceGrantHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComFindServiceGrantDesignHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComKeyToCryptoKeySlotMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComMethodGrantHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComMethodGrantDesignHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComOfferServiceGrantHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComOfferServiceGrantDesignHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComSecOcToCryptoKeySlotMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComTriggerGrantHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IComTriggerGrantDesignHelper.TypeDescriptor);
                  // ComplexDeviceDriverSwComponentType comes after ComTriggerGrantDesign, although
                  // a case-blind sort would place it earlier. After Com the next characters are T
                  // and p, and upper-case T has the lower code. A new Com-prefixed type whose
                  // fourth letter is upper case belongs above this line.
                  pciArPackage_Elements.TypeDescriptors.Add(IComplexDeviceDriverSwComponentTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICompositionPPortToExecutablePPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICompositionRPortToExecutableRPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICompositionSwComponentTypeHelper.TypeDescriptor);
                  // CompuMethod follows CompositionSwComponentType because Compo sorts before
                  // Compu. ConsistencyNeedsBlueprintSet then precedes ConstantSpecification
                  // because Consi sorts before Const.
                  pciArPackage_Elements.TypeDescriptors.Add(ICompuMethodHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IConsistencyNeedsBlueprintSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IConstantSpecificationHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IConstantSpecificationMappingSetHelper.TypeDescriptor);
                  // ConsumedProvidedServiceInstanceGroup follows the two ConstantSpecification
                  // entries because u comes after t at the fifth letter. The ContainerIPdu and
                  // CouplingElement entries then follow in letter order.
                  pciArPackage_Elements.TypeDescriptors.Add(IConsumedProvidedServiceInstanceGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IContainerIPduHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICouplingElementHelper.TypeDescriptor);
                  // The Cp names follow CouplingElement because o comes before p at the second
                  // letter. Within them, CpSoftwareCluster precedes its longer forms by the prefix
                  // rule.
                  pciArPackage_Elements.TypeDescriptors.Add(ICpSoftwareClusterHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICpSoftwareClusterBinaryManifestDescriptorHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICpSoftwareClusterMappingSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICpSoftwareClusterResourcePoolHelper.TypeDescriptor);
                  // The CpSwCluster entries follow CpSoftwareClusterResourcePool because CpSo and
                  // CpSw differ at o versus w. Their order among themselves comes from the text
                  // after CpSwCluster: Resource, then To.
                  pciArPackage_Elements.TypeDescriptors.Add(ICpSwClusterResourceToDiagDataElemMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICpSwClusterResourceToDiagFunctionIdMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICpSwClusterToDiagEventMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICpSwClusterToDiagRoutineSubfunctionMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoCertificateInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoCertificateToPortPrototypeMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoEllipticCurvePropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoKeySlotClientInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoKeySlotInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoKeySlotToClientPortPrototypeMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoKeySlotToPortPrototypeMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoKeySlotUsageDesignMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoKeySlotUserDesignHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoKeySlotUserDesignMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoProviderInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoProviderToPortPrototypeMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoServiceCertificateHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoServiceKeyHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoServicePrimitiveHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoServiceQueueHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoSignatureSchemeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ICryptoTrustMasterInterfaceHelper.TypeDescriptor);
                  // CustomCppImplementationDataType comes after the whole Crypto run because r
                  // comes before u at the second letter. The D names begin right after it.
                  pciArPackage_Elements.TypeDescriptors.Add(ICustomCppImplementationDataTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDataConstrHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDataExchangePointHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDataTransformationSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDataTypeMappingSetHelper.TypeDescriptor);
                  // DcmIPdu precedes the Dds entries because c comes before d at the second
                  // letter. The Diagnostic run then follows the Dds entries because Dd sorts
                  // before Di.
                  pciArPackage_Elements.TypeDescriptors.Add(IDcmIPduHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDdsCpConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDdsProvidedServiceInstanceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDdsRequiredServiceInstanceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDdsSecureComPropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDdsSecureGovernanceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDdsServiceInstanceToMachineMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDdsServiceInterfaceDeploymentHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDdsTopicAccessRuleHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticAccessPermissionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticAgingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticAuthRoleHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticAuthTransmitCertificateHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticAuthTransmitCertificateMappingHelper.TypeDescriptor);
                  // DiagnosticAuthenticationClass comes after
                  // DiagnosticAuthTransmitCertificateMapping. After DiagnosticAuth the characters
                  // are T and e, and upper-case T sorts first. The same rule places both
                  // DiagnosticAuthT names ahead of the whole DiagnosticAuthentication group.
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticAuthenticationClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticAuthenticationConfigurationHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticAuthenticationInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticAuthenticationPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticClearConditionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticClearConditionGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticClearConditionPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticClearDiagnosticInformationHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticClearDiagnosticInformationClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticComControlHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticComControlClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticComControlInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticConditionInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticConnectionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticContributionSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticControlDtcSettingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticControlDtcSettingClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticCustomServiceClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticCustomServiceInstanceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDataElementInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDataIdentifierHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDataIdentifierGenericInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDataIdentifierInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDataIdentifierSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDataPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDataTransferHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDataTransferClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDeAuthenticationHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDemProvidedDataMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDoIpActivationLineInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDoIpActivationLinePortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDoIpEntityIdentificationInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDoIpEntityIdentificationPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDoIpGroupIdentificationInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDoIpGroupIdentificationPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDoIpPowerModeInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDoIpPowerModePortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDoIpTriggerVehicleAnnouncementInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDoIpTriggerVehicleAnnouncementPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDownloadInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDtcInformationInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDynamicDataIdentifierHelper.TypeDescriptor);
                  // DiagnosticDynamicDataIdentifier precedes
                  // DiagnosticDynamicallyDefineDataIdentifier. After DiagnosticDynamic the
                  // characters are D and a, and upper-case D has the lower code.
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEcuInstancePropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEcuResetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEcuResetClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEcuResetInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEnableConditionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEnableConditionGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEnableConditionPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEnvironmentalConditionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEventHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEventInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEventPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEventToDebounceAlgorithmMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEventToEnableConditionGroupMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEventToOperationCycleMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEventToSecurityEventMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEventToStorageConditionGroupMappingHelper.TypeDescriptor);
                  // DiagnosticEventToTroubleCodeJ1939Mapping precedes
                  // DiagnosticEventToTroubleCodeUdsMapping because J comes before U. Digits inside
                  // a name compare as characters too, so J1939 is treated as a letter followed by
                  // four digits.
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEventToTroubleCodeJ1939MappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticEventToTroubleCodeUdsMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticExtendedDataRecordHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticExternalAuthenticationInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticExternalAuthenticationPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticFimAliasEventHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticFimAliasEventGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticFimAliasEventGroupMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticFimAliasEventMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticFimEventGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticFimFunctionMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticFreezeFrameHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticFunctionIdentifierHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticFunctionIdentifierInhibitHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticGenericUdsInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticIndicatorHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticIndicatorInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticIndicatorPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticInfoTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticInhibitSourceEventMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticIoControlHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticIoControlClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticIumprHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticIumprDenominatorGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticIumprGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticIumprToFunctionIdentifierMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticJ1939ExpandedFreezeFrameHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticJ1939FreezeFrameHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticJ1939NodeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticJ1939SpnHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticJ1939SpnMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticJ1939SwMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMasterToSlaveEventMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMasterToSlaveEventMappingSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMeasurementIdentifierHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMemoryDestinationMirrorHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMemoryDestinationPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMemoryDestinationPrimaryHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMemoryDestinationUserDefinedHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMemoryIdentifierHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMonitorInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMonitorPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMultipleConditionInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMultipleConditionPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMultipleEventInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMultipleEventPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMultipleMonitorInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticMultipleMonitorPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticOperationCycleHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticOperationCycleInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticOperationCyclePortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticParameterIdentifierHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticPowertrainFreezeFrameHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticProofOfOwnershipHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticProtocolHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticProvidedDataMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticReadDataByIdentifierHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticReadDataByIdentifierClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticReadDataByPeriodicIdHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticReadDataByPeriodicIdClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticReadDtcInformationHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticReadDtcInformationClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticReadMemoryByAddressHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticReadMemoryByAddressClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticReadScalingDataByIdentifierHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticReadScalingDataByIdentifierClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestCurrentPowertrainDataHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestCurrentPowertrainDataClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestDownloadHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestDownloadClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcPermanentStatusHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestFileTransferHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestFileTransferClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestFileTransferInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestPowertrainFreezeFrameDataHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestPowertrainFreezeFrameDataClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestUploadHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestUploadClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestVehicleInfoHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRequestVehicleInfoClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticResponseOnEventHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticResponseOnEventClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRoutineHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRoutineControlHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRoutineControlClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRoutineGenericInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticRoutineInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSecureCodingMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSecurityAccessHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSecurityAccessClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSecurityEventReportingModeMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSecurityLevelHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSecurityLevelInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSecurityLevelPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticServiceDataMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticServiceGenericMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticServiceSwMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticServiceTableHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticServiceValidationInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticServiceValidationMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSessionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSessionControlHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSessionControlClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdAuthorizationInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdAuthorizationPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdBulkDataHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdBulkDataInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdBulkDataPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdConfigurationBulkDataHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdConfigurationDataIdentifierMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdConfigurationInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdConfigurationParameterHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdConfigurationPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdFaultMemoryAccessHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdLockHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdLogHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdMethodHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdProximityChallengeInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdProximityChallengePortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdServiceValidationInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdServiceValidationPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdUpdateHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdUpdateInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticSovdUpdatePortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticStorageConditionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticStorageConditionGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticStorageConditionPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticTestResultHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticTestRoutineIdentifierHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticTransferExitHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticTransferExitClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticTransmitCertificateInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticTroubleCodeGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticTroubleCodeJ1939Helper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticTroubleCodeObdHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticTroubleCodePropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticTroubleCodeUdsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticTroubleCodeUdsToClearConditionGroupMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticTroubleCodeUdsToTroubleCodeObdMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticUploadInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticVerifyCertificateBidirectionalHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticVerifyCertificateUnidirectionalHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticWriteDataByIdentifierHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticWriteDataByIdentifierClassHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticWriteMemoryByAddressHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDiagnosticWriteMemoryByAddressClassHelper.TypeDescriptor);
                  // The Dlt entries follow DiagnosticWriteMemoryByAddressClass because i comes
                  // before l at the second letter, which closes the Diagnostic run.
                  pciArPackage_Elements.TypeDescriptors.Add(IDltApplicationToProcessMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDltContextHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDltEcuHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDltLogSinkHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDltLogSinkToPortPrototypeMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDltMessageCollectionSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDoIpTpConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IDocumentationHelper.TypeDescriptor);
                  // The two E2E entries come before EcuAbstractionSwComponentType because the
                  // digit 2 has a lower character code than the letter c. A name with a digit
                  // right after a shared prefix therefore sorts ahead of one with a lower-case
                  // letter there.
                  pciArPackage_Elements.TypeDescriptors.Add(IE2EProfileCompatibilityPropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IE2EProfileConfigurationSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEcuAbstractionSwComponentTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEcuInstanceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEcuTimingHelper.TypeDescriptor);
                  // The Ecuc names follow EcuTiming because EcuT and Ecuc compare upper-case T
                  // with lower-case c, and T comes first.
                  pciArPackage_Elements.TypeDescriptors.Add(IEcucDefinitionCollectionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEcucDestinationUriDefSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEcucModuleConfigurationValuesHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEcucModuleDefHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEcucValueCollectionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEndToEndProtectionSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEnumerationMappingTableHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEthIpPropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEthTcpIpIcmpPropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEthTcpIpPropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEthTpConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEthernetClusterHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEthernetFrameHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEthernetRawDataStreamClientMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEthernetRawDataStreamGrantHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEthernetRawDataStreamServerMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEthernetWakeupSleepOnDatalineConfigSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IEvaluatedVariantSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IExecutableHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IExecutableTimingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFirewallRuleHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFirewallStateSwitchInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFlatMapHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFlexrayArTpConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFlexrayClusterHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFlexrayFrameHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFlexrayTpConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFmFeatureHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFmFeatureMapHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFmFeatureModelHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFmFeatureSelectionSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFunctionGroupPortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFunctionGroupSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFunctionalClusterInteractsWithDiagnosticEventMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFunctionalClusterInteractsWithPersistencyDeploymentMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IFunctionalClusterToSecurityEventDefinitionMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IGatewayHelper.TypeDescriptor);
                  // GeneralPurposeConnection, GeneralPurposeIPdu and GeneralPurposePdu are ordered
                  // C, I, P. GenericEthernetFrame follows because General and Generic differ at a
                  // versus i.
                  pciArPackage_Elements.TypeDescriptors.Add(IGeneralPurposeConnectionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IGeneralPurposeIPduHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IGeneralPurposePduHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IGenericEthernetFrameHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IGenericTpConnectionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IGlobalTimeDomainHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IHwCategoryHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IHwElementHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IHwTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIPv6ExtHeaderFilterSetHelper.TypeDescriptor);
                  // ISignal, ISignalGroup, ISignalIPdu and ISignalIPduGroup follow the prefix rule
                  // first: ISignal comes before its longer forms. After that, G sorts before I.
                  pciArPackage_Elements.TypeDescriptors.Add(IISignalHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IISignalGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IISignalIPduHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IISignalIPduGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIdsDesignHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIdsmContextProviderInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIdsmContextProviderMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIdsmInstanceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIdsmPropertiesHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIdsmQualifiedEventReceiverInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIdsmQualifiedEventReceiverMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIdsmReportingModeProviderInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIdsmReportingModeProviderMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIdsmTimestampProviderInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIdsmTimestampProviderMappingHelper.TypeDescriptor);
                  // The Ieee1722 names follow the Idsm run because d comes before e at the second
                  // letter. Inside the run, the AcfBus entries precede RawDataStream, and the Tp
                  // entries follow them.
                  pciArPackage_Elements.TypeDescriptors.Add(IIeee1722AcfBusPartRawDataStreamConsumerMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIeee1722AcfBusRawDataStreamConsumerMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIeee1722RawDataStreamConsumerInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIeee1722RawDataStreamConsumerMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIeee1722RawDataStreamProducerInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIeee1722RawDataStreamProducerMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIeee1722TpAafConnectionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIeee1722TpAcfConnectionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIeee1722TpConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIeee1722TpCrfConnectionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIeee1722TpEthernetFrameHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIeee1722TpIidcConnectionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIeee1722TpRvfConnectionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IImplementationDataTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IImpositionTimeDefinitionGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IInterfaceMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IInterpolationRoutineMappingSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIpIamRemoteSubjectHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IIpSecIamRemoteSubjectHelper.TypeDescriptor);
                  // The J1939 entries are ordered by the text after J1939: Cluster,
                  // ControllerApplication, DcmIPdu, ProtectedIPdu, TpConfig. Within that, Cl comes
                  // before Co.
                  pciArPackage_Elements.TypeDescriptors.Add(IJ1939ClusterHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IJ1939ControllerApplicationHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IJ1939DcmIPduHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IJ1939ProtectedIPduHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IJ1939TpConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IKeywordSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ILifeCycleInfoSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ILifeCycleStateDefinitionGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ILinClusterHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ILinEventTriggeredFrameHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ILinSporadicFrameHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ILinTpConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ILinUnconditionalFrameHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ILogAndTraceInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ILogAndTraceMessageCollectionSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ILtMessageCollectionToPortPrototypeMappingHelper.TypeDescriptor);
                  // MacSecGlobalKayProps precedes Machine because MacS and Mach compare upper-case
                  // S with lower-case h, and the upper-case letter comes first.
                  pciArPackage_Elements.TypeDescriptors.Add(IMacSecGlobalKayPropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IMacSecParticipantSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IMachineHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IMachineDesignHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IMachineTimingHelper.TypeDescriptor);
                  // McFunction and McGroup follow the Machine entries because a comes before c at
                  // the second letter. The Mode entries then follow because c comes before o.
                  pciArPackage_Elements.TypeDescriptors.Add(IMcFunctionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IMcGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IModeDeclarationGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IModeDeclarationMappingSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IModeSwitchInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IMultiplexedIPduHelper.TypeDescriptor);
                  // NPdu comes first among the N names because after N the characters P and e
                  // compare, and upper-case P comes first. NmConfig and the other Nm names follow
                  // the Network entries because e comes before m.
                  pciArPackage_Elements.TypeDescriptors.Add(INPduHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(INetworkHandlePortMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(INetworkManagementPortInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(INmConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(INmHandleToFunctionGroupStateMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(INmInteractsWithSmMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(INmPduHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(INvBlockSwComponentTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(INvDataInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IOsTaskProxyHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IParameterInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IParameterSwComponentTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPdurIPduGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPersistencyDeploymentElementToCryptoKeySlotMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPersistencyDeploymentToCryptoKeySlotMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPersistencyDeploymentToDltLogSinkMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPersistencyFileStorageHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPersistencyFileStorageInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPersistencyKeyValueStorageHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPersistencyKeyValueStorageInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPersistencyPortPrototypeToFileStorageMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPersistencyPortPrototypeToKeyValueStorageMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPhmContributionToMachineMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPhmHealthChannelInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPhmHealthChannelRecoveryNotificationInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPhmRecoveryActionInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPhmSupervisedEntityInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPhmSupervisionRecoveryNotificationInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPhysicalDimensionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPhysicalDimensionMappingSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPlatformHealthManagementContributionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPortInterfaceMappingSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPortInterfaceToDataTypeMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPortPrototypeBlueprintHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPostBuildVariantCriterionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPostBuildVariantCriterionValueSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IPredefinedVariantHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IProcessHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IProcessDesignHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IProcessDesignToMachineDesignMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IProcessExecutionErrorHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IProcessToMachineMappingSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMappingHelper.TypeDescriptor);
                  // ProvidedSomeipServiceInstance follows
                  // ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping because
                  // ProvidedSe sorts before ProvidedSo. ProvidedUserDefinedServiceInstance comes
                  // next because S comes before U.
                  pciArPackage_Elements.TypeDescriptors.Add(IProvidedSomeipServiceInstanceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IProvidedUserDefinedServiceInstanceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IRapidPrototypingScenarioHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IRawDataStreamClientInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IRawDataStreamDeploymentHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IRawDataStreamGrantDesignHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IRawDataStreamServerInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IRecoveryNotificationHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IRecoveryNotificationToPPortPrototypeMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IRequiredSomeipServiceInstanceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IRequiredUserDefinedServiceInstanceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISdgDefHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecOcSecureComPropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecureCommunicationPropsSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecuredIPduHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecurityEventContextDataDefinitionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecurityEventContextMappingApplicationHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecurityEventContextMappingBswModuleHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecurityEventContextMappingCommConnectorHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecurityEventContextMappingFunctionalClusterHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecurityEventDefinitionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecurityEventFilterChainHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecurityEventMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecurityEventReportInstanceDefinitionHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecurityEventReportInstanceValueHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecurityEventReportInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISecurityEventReportToSecurityEventDefinitionMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISenderReceiverInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISensorActuatorSwComponentTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISerializationTechnologyHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IServiceInstanceCollectionSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IServiceInstanceToPortPrototypeMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IServiceInstanceToSignalMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IServiceInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IServiceInterfaceEventMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IServiceInterfaceFieldMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IServiceInterfaceMethodMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IServiceInterfacePedigreeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IServiceInterfaceTriggerMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IServiceProxySwComponentTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IServiceSwComponentTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IServiceTimingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISignalServiceTranslationPropsSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISmInteractsWithNmMappingHelper.TypeDescriptor);
                  // SoAdRoutingGroup precedes SocketConnectionIpduIdentifierSet because SoA and
                  // Soc compare upper-case A with lower-case c. The Software and Someip names
                  // follow in letter order.
                  pciArPackage_Elements.TypeDescriptors.Add(ISoAdRoutingGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISocketConnectionIpduIdentifierSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISoftwareClusterHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISoftwareClusterDesignHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISoftwarePackageHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISomeipDataPrototypeTransformationPropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISomeipRemoteMulticastConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISomeipRemoteUnicastConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISomeipSdClientEventGroupTimingConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISomeipSdClientServiceInstanceConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISomeipSdServerEventGroupTimingConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISomeipSdServerServiceInstanceConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISomeipServiceInstanceToMachineMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISomeipServiceInterfaceDeploymentHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISomeipTpConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IStartupConfigHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IStateClientInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IStateDependentFirewallHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IStateManagementDiagTriggerInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IStateManagementEmErrorInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IStateManagementFunctionGroupSwitchNotificationInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IStateManagementPhmErrorInterfaceHelper.TypeDescriptor);
                  // StdCppImplementationDataType follows StateManagementPhmErrorInterface because
                  // Sta sorts before Std. SwAddrMethod then follows because t comes before w at
                  // the second letter.
                  pciArPackage_Elements.TypeDescriptors.Add(IStdCppImplementationDataTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISwAddrMethodHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISwAxisTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISwBaseTypeHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISwComponentMappingConstraintsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISwRecordLayoutHelper.TypeDescriptor);
                  // SwSystemconst precedes SwSystemconstantValueSet by the prefix rule, because
                  // the shorter name is the start of the longer one.
                  pciArPackage_Elements.TypeDescriptors.Add(ISwSystemconstHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISwSystemconstantValueSetHelper.TypeDescriptor);
                  // SwcBswMapping follows SwSystemconstantValueSet because SwS and Swc compare
                  // upper-case S with lower-case c. The three Swc entries then run Bsw,
                  // Implementation, Timing.
                  pciArPackage_Elements.TypeDescriptors.Add(ISwcBswMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISwcImplementationHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISwcTimingHelper.TypeDescriptor);
                  // The SynchronizedTimeBase entries precede the System names because Syn sorts
                  // before Sys. Consumer comes before Provider by letter order.
                  pciArPackage_Elements.TypeDescriptors.Add(ISynchronizedTimeBaseConsumerInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISynchronizedTimeBaseProviderInterfaceHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(GalroDorSystemHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISystemSignalHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISystemSignalGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ISystemTimingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ITcpOptionFilterSetHelper.TypeDescriptor);
                  // TdCpSoftwareClusterMappingSet follows TcpOptionFilterSet because c comes
                  // before d at the second letter. The TimeBase and TimeSync entries follow
                  // because d comes before i.
                  pciArPackage_Elements.TypeDescriptors.Add(ITdCpSoftwareClusterMappingSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ITimeBaseProviderToPersistencyMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ITimeSyncPortPrototypeToTimeBaseMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ITlsConnectionGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ITlsIamRemoteSubjectHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ITlsSecureComPropsHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ITlvDataIdDefinitionSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ITransformationPropsSetHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ITransformationPropsToServiceInterfaceElementMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(ITriggerInterfaceHelper.TypeDescriptor);
                  // TtcanCluster sorts after TriggerInterface because r comes before t at the
                  // second letter. The U names begin after it.
                  pciArPackage_Elements.TypeDescriptors.Add(ITtcanClusterHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IUcmToTimeBaseResourceMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IUnitHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IUnitGroupHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IUserDefinedClusterHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IUserDefinedEthernetFrameHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IUserDefinedIPduHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IUserDefinedPduHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IUserDefinedServiceInstanceToMachineMappingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IUserDefinedServiceInterfaceDeploymentHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IVehiclePackageHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IVfbTimingHelper.TypeDescriptor);
                  pciArPackage_Elements.TypeDescriptors.Add(IViewMapSetHelper.TypeDescriptor);
                  // XcpPdu is the last allowed entry type. Every Add call finishes before the
                  // multiplicity and split settings below are written, but code reading this
                  // property descriptor only after the getter returns sees all of it together.
                  pciArPackage_Elements.TypeDescriptors.Add(IXcpPduHelper.TypeDescriptor);
                  // Same optional lower bound as ReferenceBases: a package may hold no elements at
                  // all, for example one that only groups sub packages through ArPackages below.
                  pciArPackage_Elements.LowerMultiplicity = 0;
                  pciArPackage_Elements.UpperMultiplicity = int.MaxValue;

                  // The elements of one package may be spread over more than one place, in line
                  // with the open-set rule in the package description.
                  pciArPackage_Elements.IsSplitable = true;
                  // Two-part key: an element is identified by its shortName together with the
                  // shortLabel of its variationPoint. For example, two elements both named Foo,
                  // one with label A and one with label B, differ in the second part and stay two
                  // entries. Two named Foo with label A match on both parts. The string is stored
                  // exactly as written and is not parsed here.
                  pciArPackage_Elements.Splitkey = "element.shortName, element.variationPoint.shortLabel";
                  // LatestBindingTime is another plain string. Elements uses systemDesignTime,
                  // ArPackages uses blueprintDerivationTime, and ReferenceBases sets none. The
                  // values are chosen per property and are not derived from one another.
                  pciArPackage_Elements.LatestBindingTime = "systemDesignTime";
                  pciArPackage_Elements.LifeCycleStatus = "valid";
               }
               {
                  // ArPackages is the third and last property block. Its entries are packages of
                  // the very type this descriptor describes.
                  var pciArPackage_ArPackages = _typeDescriptor.PropertyDescriptors.AddNew();
                  pciArPackage_ArPackages.Name = "ArPackages";
                  pciArPackage_ArPackages.XsdName = "AR-PACKAGES";
                  pciArPackage_ArPackages.QualifiedName = "ARPackage.arPackage";
                  pciArPackage_ArPackages.Description = "This represents a sub package within an ARPackage, thus allowing for an unlimited package hierarchy.";
                  // Because the field was assigned at the top of the block, reading TypeDescriptor
                  // here returns the descriptor still being built. So the single allowed type of a
                  // nested package is this same package descriptor. That one object reference lets
                  // packages nest to any depth without a new descriptor per level, and it is
                  // complete once the getter returns, since it is the same instance.
                  pciArPackage_ArPackages.TypeDescriptors.Add(TypeDescriptor);
                  pciArPackage_ArPackages.LowerMultiplicity = 0;
                  // The unbounded upper limit, together with the self-typed entries, places no
                  // limit on the number of sub packages at any level or on the depth of the
                  // hierarchy.
                  pciArPackage_ArPackages.UpperMultiplicity = int.MaxValue;

                  pciArPackage_ArPackages.IsSplitable = true;
                  // Same two-part shape as the Elements key, with arPackage in place of element.
                  // Sub packages named Sub with labels A and B stay separate, and two named Sub
                  // with the same label match on both parts.
                  pciArPackage_ArPackages.Splitkey = "arPackage.shortName, arPackage.variationPoint.shortLabel";
                  // Differs from the Elements binding time. An edit to either value leaves the
                  // other unchanged.
                  pciArPackage_ArPackages.LatestBindingTime = "blueprintDerivationTime";
                  // This is the last setting of the last property. After it the build block ends,
                  // and the field holds the finished descriptor.
                  pciArPackage_ArPackages.LifeCycleStatus = "valid";
               }
            }
            // Returns the cached field on every path. The first call gets the object it just
            // built, and later calls get that same instance.
            return _typeDescriptor;
         }
      }
   }
}
