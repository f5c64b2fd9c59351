/*
 * Builds and caches, on first access, the metadata descriptors for six diagnostic model
 * interfaces. Each helper class keeps one static descriptor and fills in its XSD name, qualified
 * name, description, lifecycle status, the interfaces it realizes and one property descriptor per
 * modeled property. Every later access returns that same instance. The helpers read one another's
 * TypeDescriptor properties, so reading one can build others: the conditional table reference
 * pulls in the object reference helper, which pulls in the table helper. Each descriptor is stored
 * in its field before it is filled, so a nested read during construction gets the partly built
 * instance instead of starting over.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Diagnostics;
  using System.Xml.Serialization;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using DocumentationBlock = torneTec.DomainClasses.Autosar.V4xx.Implementation.DocumentationBlock;

  /// <summary>
  /// Helper class for the <see cref="IDiagnosticServiceTable"/> interface.
  /// Stands in as a place for static objects used in the <see cref="IDiagnosticServiceTable"/> interface, 
  /// e.g. the TypeDescriptor.
  /// </summary>
  public class IDiagnosticServiceTableHelper
  {
    /// <summary>
    /// Holds the single descriptor for the table interface; it stays null until the getter first
    /// runs, and from then on it is never replaced.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Returns the TypeDescriptor of the <see cref="IDiagnosticServiceTable"/> interface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // Lazily builds the descriptor on the first read; later reads skip the whole block and
      // return the cached object unchanged.
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before any property is set, and that order matters: the
          // self-reference added to the realized interfaces below reads this same getter again.
          // With the field already non-null, that read returns the half-built instance instead of
          // recursing forever.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticServiceTable));
          _typeDescriptor.XsdName = "IDiagnosticServiceTable";
          _typeDescriptor.QualifiedName = "DiagnosticServiceTable";
          _typeDescriptor.Description = "This meta-class represents a model of a diagnostic service table, i.e. the UDS services applicable for a given ECU.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself first among its realized interfaces, followed by the chain
          // of base interfaces; each entry is obtained from that interface's own helper, which may
          // build it on the spot.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
          {
            // Each braced block asks the collection for a new property descriptor and then
            // configures it; the braces only scope the local pd so the same name can be reused for
            // the next property.
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "DiagnosticConnections";
            pd.XsdName = "DIAGNOSTIC-CONNECTIONS";
            pd.QualifiedName = "DiagnosticServiceTable.diagnosticConnection";
            pd.Description = "This represents the DiagnosticConnection that is taken for handling the data transmission for the enclosing DiagnosticServiceTable. It is possible to refer to more than one diagnosticConnections in order to support more than one diagnostic tester. This property was modified due to atpVariation (DirectedAssociationPattern).";
            pd.TypeDescriptors.Add(IDiagnosticConnectionRefConditionalHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            // A lower bound of 0 and an upper bound of Int32.MaxValue make this an optional,
            // effectively unbounded list, whereas 0 and 1 mark a single optional value.
            pd.UpperMultiplicity = Int32.MaxValue;
            pd.IsSplitable = true;
            // The split key names two comma-separated paths per entry: the referenced connection
            // and the short label of the entry's variation point. The key for an entry is
            // therefore made from both parts, not from the reference alone.
            pd.Splitkey = "diagnosticConnection.diagnosticConnection, diagnosticConnection.variationPoint.shortLabel";
            // Only the two variation-aware list properties of the table carry a latest binding
            // time; the ECU reference and protocol kind leave it unset.
            pd.LatestBindingTime = "postBuild";
            pd.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "DiagnosticServiceInstances";
            pd.XsdName = "DIAGNOSTIC-SERVICE-INSTANCES";
            pd.QualifiedName = "DiagnosticServiceTable.diagnosticServiceInstance";
            pd.Description = "This represents the collection of DiagnosticServiceInstances to be considered in the scope of this DiagnosticServiceTable. This property was modified due to atpVariation (DirectedAssociationPattern).";
            pd.TypeDescriptors.Add(IDiagnosticServiceInstanceRefConditionalHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = Int32.MaxValue;
            pd.IsSplitable = true;
            pd.Splitkey = "diagnosticServiceInstance.diagnosticServiceInstance, diagnosticServiceInstance.variationPoint.shortLabel";
            pd.LatestBindingTime = "postBuild";
            pd.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "EcuInstanceRef";
            pd.XsdName = "ECU-INSTANCE-REF";
            pd.QualifiedName = "DiagnosticServiceTable.ecuInstance";
            pd.Description = "This represents the applicable EcuInstance for this DiagnosticServiceTable.";
            // Unlike the two lists above, this single-valued reference has a one-segment split key
            // and no binding time.
            pd.TypeDescriptors.Add(IEcuInstanceObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.IsSplitable = true;
            pd.Splitkey = "ecuInstance";
            pd.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "ProtocolKind";
            pd.XsdName = "PROTOCOL-KIND";
            pd.QualifiedName = "DiagnosticServiceTable.protocolKind";
            pd.Description = "This identifies the applicable protocol.";
            // No type descriptor is attached to this property, unlike every other property in this
            // file, so its allowed type is not described through the helper graph here.
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "ServiceInstanceRefs";
            pd.XsdName = "SERVICE-INSTANCE-REFS";
            pd.QualifiedName = "DiagnosticServiceTable.serviceInstance";
            pd.Description = "This represents the collection of DiagnosticServiceInstances to be considered in the scope of this DiagnosticServiceTable, [LifeCycleStatus = REMOVED!!!]";
            pd.TypeDescriptors.Add(IDiagnosticServiceInstanceObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = Int32.MaxValue;
            pd.IsSplitable = true;
            pd.Splitkey = "serviceInstance";
            // The description text and the lifecycle value agree that this property is removed. It
            // is still registered, keeping it present in the descriptor alongside the valid
            // properties.
            pd.LifeCycleStatus = "removed";
          }
        }
        return _typeDescriptor;
      }
    }
  } // class IDiagnosticServiceTableHelper

  /// <summary>
  /// Helper class for the <see cref="IDiagnosticServiceTableObjectRef"/> interface.
  /// Stands in as a place for static objects used in the <see cref="IDiagnosticServiceTableObjectRef"/> interface, 
  /// e.g. the TypeDescriptor.
  /// </summary>
  public class IDiagnosticServiceTableObjectRefHelper
  {
    /// <summary>
    /// Cached descriptor for the object reference interface, built on the first read of the getter
    /// below and reused afterwards.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Returns the TypeDescriptor of the <see cref="IDiagnosticServiceTableObjectRef"/> interface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticServiceTableObjectRef));
          _typeDescriptor.XsdName = "IDiagnosticServiceTableObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticServiceTableRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticServiceTable";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-reference works here for the same reason as in the table helper: the field
          // was assigned just before.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "Dest";
            pd.XsdName = "DEST";
            pd.Description = "Attribute DEST.";
            // The reference's target type comes from the table helper, so building this descriptor
            // also builds the table descriptor if it does not exist yet.
            pd.TypeDescriptors.Add(IDiagnosticServiceTableHelper.TypeDescriptor);
            // Lower and upper bounds of 1 make the target mandatory and single, unlike the
            // optional properties of the table itself.
            pd.LowerMultiplicity = 1;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  } // class IDiagnosticServiceTableObjectRefHelper

  /// <summary>
  /// Helper class for the <see cref="IDiagnosticServiceTableRefConditional"/> interface.
  /// Stands in as a place for static objects used in the <see cref="IDiagnosticServiceTableRefConditional"/> interface, 
  /// e.g. the TypeDescriptor.
  /// </summary>
  public class IDiagnosticServiceTableRefConditionalHelper
  {
    /// <summary>
    /// Cached descriptor for the conditional table reference, which wraps the object reference
    /// together with a variation point.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Returns the TypeDescriptor of the <see cref="IDiagnosticServiceTableRefConditional"/> interface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticServiceTableRefConditional));
          _typeDescriptor.XsdName = "IDiagnosticServiceTableRefConditional";
          _typeDescriptor.QualifiedName = "DiagnosticServiceTableRefConditional";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Besides itself, this descriptor realizes only the base object interface and the
          // variation point interface, a far shorter chain than the table's.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "DiagnosticServiceTableRef";
            pd.XsdName = "DIAGNOSTIC-SERVICE-TABLE-REF";
            // This property sets no description, and its qualified name is the bare class name
            // rather than a Class.member path as elsewhere in the file.
            pd.QualifiedName = "DiagnosticServiceTable";
            pd.TypeDescriptors.Add(IDiagnosticServiceTableObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 1;
            pd.UpperMultiplicity = 1;
            // The wrapped reference is flagged as contributing to identity, so the referenced
            // table takes part in telling one conditional entry from another; it is also mandatory
            // with exactly one value.
            pd.IsIdentityContributor = true;
            pd.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  } // class IDiagnosticServiceTableRefConditionalHelper

  /// <summary>
  /// Helper class for the <see cref="IDiagnosticServiceValidationConfiguration"/> interface.
  /// Stands in as a place for static objects used in the <see cref="IDiagnosticServiceValidationConfiguration"/> interface, 
  /// e.g. the TypeDescriptor.
  /// </summary>
  public class IDiagnosticServiceValidationConfigurationHelper
  {
    /// <summary>
    /// Cached descriptor for the validation configuration, whose three properties are ordered lists
    /// of references to validation mappings.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Returns the TypeDescriptor of the <see cref="IDiagnosticServiceValidationConfiguration"/> interface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticServiceValidationConfiguration));
          _typeDescriptor.XsdName = "IDiagnosticServiceValidationConfiguration";
          _typeDescriptor.QualifiedName = "DiagnosticServiceValidationConfiguration";
          _typeDescriptor.Description = "This meta-class has the ability to configure the order of manufacturer/supplier-checks.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "ManufacturerValidationOrderRefs";
            pd.XsdName = "MANUFACTURER-VALIDATION-ORDER-REFS";
            pd.QualifiedName = "DiagnosticServiceValidationConfiguration.manufacturerValidationOrder";
            pd.Description = "This reference defines the order in which validations created by manufacturer are executed.";
            pd.TypeDescriptors.Add(IDiagnosticServiceValidationMappingObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = Int32.MaxValue;
            // Marking the list as ordered keeps the sequence of references meaningful, since the
            // list is the order in which validations run; reordering entries changes the
            // configuration.
            pd.IsOrdered = true;
            pd.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "SovdValidationOrderRefs";
            pd.XsdName = "SOVD-VALIDATION-ORDER-REFS";
            pd.QualifiedName = "DiagnosticServiceValidationConfiguration.sovdValidationOrder";
            pd.Description = "This reference defines the order in which validations of SOVD requests are executed. [LifeCycleStatus = CANDIDATE!!!]";
            // This list points at a different reference type from the manufacturer and supplier
            // lists, which both use the validation mapping object reference.
            pd.TypeDescriptors.Add(IDiagnosticSovdServiceValidationPortMappingObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = Int32.MaxValue;
            pd.IsOrdered = true;
            // The SOVD order list carries candidate status, matching its description, while the
            // other two lists in this configuration are valid.
            pd.LifeCycleStatus = "candidate";
          }
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "SupplierValidationOrderRefs";
            pd.XsdName = "SUPPLIER-VALIDATION-ORDER-REFS";
            pd.QualifiedName = "DiagnosticServiceValidationConfiguration.supplierValidationOrder";
            pd.Description = "This reference defines the order in which validations created by supplier are executed.";
            pd.TypeDescriptors.Add(IDiagnosticServiceValidationMappingObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = Int32.MaxValue;
            pd.IsOrdered = true;
            pd.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  } // class IDiagnosticServiceValidationConfigurationHelper

  /// <summary>
  /// Helper class for the <see cref="IDiagnosticServiceValidationInterface"/> interface.
  /// Stands in as a place for static objects used in the <see cref="IDiagnosticServiceValidationInterface"/> interface, 
  /// e.g. the TypeDescriptor.
  /// </summary>
  public class IDiagnosticServiceValidationInterfaceHelper
  {
    /// <summary>
    /// Cached descriptor for the validation port interface. It defines no property descriptors of
    /// its own; only realized interfaces and a recommended package are set.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Returns the TypeDescriptor of the <see cref="IDiagnosticServiceValidationInterface"/> interface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticServiceValidationInterface));
          _typeDescriptor.XsdName = "IDiagnosticServiceValidationInterface";
          _typeDescriptor.QualifiedName = "DiagnosticServiceValidationInterface";
          _typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to process requests for service validation on the adaptive platform.";
          _typeDescriptor.IsInterface = true;
          // A recommended package name is set only on this descriptor in the file; none of the
          // other five set one.
          _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
          _typeDescriptor.LifeCycleStatus = "valid";
          // The realized interface list mixes port interface, blueprint and classifier bases with
          // the common referrable chain, and it starts with this descriptor itself as in every
          // helper here.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
  } // class IDiagnosticServiceValidationInterfaceHelper

  /// <summary>
  /// Helper class for the <see cref="IDiagnosticServiceValidationMapping"/> interface.
  /// Stands in as a place for static objects used in the <see cref="IDiagnosticServiceValidationMapping"/> interface, 
  /// e.g. the TypeDescriptor.
  /// </summary>
  public class IDiagnosticServiceValidationMappingHelper
  {
    /// <summary>
    /// Cached descriptor for the validation mapping, which ties a validation check to a port in an
    /// executable and optionally to a process.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Returns the TypeDescriptor of the <see cref="IDiagnosticServiceValidationMapping"/> interface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticServiceValidationMapping));
          _typeDescriptor.XsdName = "IDiagnosticServiceValidationMapping";
          _typeDescriptor.QualifiedName = "DiagnosticServiceValidationMapping";
          _typeDescriptor.Description = "This meta-class provides the ability to specify manufacturer/supplier checks to be executed before diagnostic services can be processed.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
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
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "PPortPrototypeInExecutableIref";
            pd.XsdName = "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
            pd.QualifiedName = "DiagnosticServiceValidationMapping.pPortPrototypeInExecutable";
            pd.Description = "This mapping identifies a PortPrototype typed by a DiagnosticValidationInterface in which a manufacturer/supplier-specific check is executed.";
            // The instance reference is typed through the port-prototype-in-executable helper; it
            // is optional, allowing at most one value, and it has no split key.
            pd.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "ProcessRef";
            pd.XsdName = "PROCESS-REF";
            pd.QualifiedName = "DiagnosticServiceValidationMapping.process";
            pd.Description = "Reference to the representation of a Process that is required because the mapping could be different for different Processes referring to a specific Executable.";
            pd.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            // Only the process reference is splitable, with a one-segment key, even though both
            // properties of this mapping allow at most one value.
            pd.IsSplitable = true;
            pd.Splitkey = "process";
            pd.LifeCycleStatus = "valid";
          }
        }
        // Returns the cached descriptor; because the block above runs only while the field is
        // null, repeated reads return the same object and never rebuild the property list.
        return _typeDescriptor;
      }
    }
  } // class IDiagnosticServiceValidationMappingHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
