/*
 * Lazily builds and caches the metadata descriptor for the DiagnosticProtocol interface type, then
 * returns that same instance on every later read. The first read creates the descriptor, sets its
 * names, description and lifecycle status, and registers the interface descriptors it realizes by
 * reading other helpers' TypeDescriptor properties. It then appends five property descriptors: two
 * splitable reference collections, two variation-aware single values and one plain attribute. The
 * descriptor is kept in a static field that only the getter writes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  /// <summary>
  /// Static helper class to support IDiagnosticProtocol metadata.
  /// </summary>
  public class IDiagnosticProtocolHelper
  {

    /// <summary>
    /// Null until TypeDescriptor is first read; after that it holds the one descriptor that every
    /// later read returns.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The type descriptor of the IDiagnosticProtocol metadata.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {

      get
      {
        // Construction runs only while the field is still null, so all the setup below happens
        // once per process and later reads skip straight to the return.
        if (_typeDescriptor == null)
        {
          // Type DIAGNOSTIC-PROTOCOL
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticProtocol));
          _typeDescriptor.XsdName = "IDiagnosticProtocol";
          _typeDescriptor.QualifiedName = "DiagnosticProtocol";
          _typeDescriptor.Description = "This meta-class represents the ability to define a diagnostic protocol.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself as a realized interface. Because the field was assigned by
          // the constructor call just above, this nested getter read finds it non-null and returns
          // the partly built instance. If that assignment moved below this line, the getter would
          // recurse until the stack overflows.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticProtocolHelper.TypeDescriptor);
          // Each further entry comes from another helper's getter, so the first read here can also
          // trigger first-time construction of those helpers' descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);

          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // One variable is reused for every property: each block takes the descriptor returned by
          // PropertyDescriptors.AddNew and fills in its fields before moving on to the next.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
          // aggregation atpSplitable diagnosticConnection
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "DiagnosticConnections";
          propertyDescriptor.XsdName = "DIAGNOSTIC-CONNECTIONS";
          propertyDescriptor.QualifiedName = "DiagnosticProtocol.diagnosticConnection";
          propertyDescriptor.Description = "This represents the collection of applicable DiagnosticConnections for this DiagnosticProtocol. This property was modified due to atpVariation (DirectedAssociationPattern).";
          propertyDescriptor.TypeDescriptors.Add(IDiagnosticConnectionRefConditionalHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          // An upper multiplicity of int.MaxValue stands for an unbounded collection, so
          // DiagnosticConnections allows zero or more conditional connection references.
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.IsSplitable = true;
          // The split key names two comma-separated paths, the referenced connection and the
          // variation point's short label, which together tell entries of this splitable
          // collection apart.
          propertyDescriptor.Splitkey = "diagnosticConnection.diagnosticConnection, diagnosticConnection.variationPoint.shortLabel";
          // Collection variants may be bound as late as post-build, while the single-value
          // Priority and SendRespPendOnTransToBoot below use preCompileTime.
          propertyDescriptor.LatestBindingTime = "postBuild";
          propertyDescriptor.LifeCycleStatus = "valid";

          // attribute atpVariation priority
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Priority";
          propertyDescriptor.XsdName = "PRIORITY";
          propertyDescriptor.QualifiedName = "DiagnosticProtocol.priority";
          propertyDescriptor.Description = "This represents the priority of the diagnostic protocol in comparison to other diagnostic protocols. Lower numeric values represent higher protocol priority: * 0 - Highest protocol priority * 255 - Lowest protocol priority";
          propertyDescriptor.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          // Bounds of 0..1 make Priority an optional single value. Its element type is the
          // positive-integer variation-point descriptor registered just above.
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LatestBindingTime = "preCompileTime";
          propertyDescriptor.LifeCycleStatus = "valid";

          // attribute protocolKind
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "ProtocolKind";
          propertyDescriptor.XsdName = "PROTOCOL-KIND";
          propertyDescriptor.QualifiedName = "DiagnosticProtocol.protocolKind";
          propertyDescriptor.Description = "This identifies the applicable protocol.";
          // Unlike the other properties here, ProtocolKind adds no entry to TypeDescriptors and
          // sets no binding time.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          // attribute atpVariation sendRespPendOnTransToBoot
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "SendRespPendOnTransToBoot";
          propertyDescriptor.XsdName = "SEND-RESP-PEND-ON-TRANS-TO-BOOT";
          propertyDescriptor.QualifiedName = "DiagnosticProtocol.sendRespPendOnTransToBoot";
          propertyDescriptor.Description = "The purpose of this attribute is to define whether or not the ECU should send a NRC 0x78 (response pending) before transitioning to the bootloader (in this case the attribute shall be set to \"true\") or if the transition shall be initiated without sending NRC 0x78 (in this case the attribute shall be set to \"false\").";
          propertyDescriptor.TypeDescriptors.Add(IBooleanValueVariationPointHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LatestBindingTime = "preCompileTime";
          propertyDescriptor.LifeCycleStatus = "valid";

          // aggregation atpSplitable serviceTable
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "ServiceTables";
          propertyDescriptor.XsdName = "SERVICE-TABLES";
          propertyDescriptor.QualifiedName = "DiagnosticProtocol.serviceTable";
          propertyDescriptor.Description = "This represents the service table applicable for the given diagnostic protocol. This property was modified due to atpVariation (DirectedAssociationPattern).";
          propertyDescriptor.TypeDescriptors.Add(IDiagnosticServiceTableRefConditionalHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          // ServiceTables follows the same unbounded, splitable, post-build pattern as
          // DiagnosticConnections. Its split key pairs the referenced service table with the
          // variation point's short label.
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.IsSplitable = true;
          propertyDescriptor.Splitkey = "serviceTable.diagnosticServiceTable, serviceTable.variationPoint.shortLabel";
          propertyDescriptor.LatestBindingTime = "postBuild";
          propertyDescriptor.LifeCycleStatus = "valid";

        }
        // Every read, including the nested self-reads made during construction, returns this one
        // cached instance.
        return _typeDescriptor;
      }

    }
  } // class
} // namespace
