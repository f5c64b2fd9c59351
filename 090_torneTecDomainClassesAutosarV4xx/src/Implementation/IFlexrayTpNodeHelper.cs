/*
 * Builds the shared descriptor for the FlexrayTpNode interface on first request. It records seven
 * realized interfaces, among them Identifiable, Referrable and MultilanguageReferrable, and two
 * reference properties: a list of connectors and an optional TP address. The node reference
 * descriptor in this document uses this descriptor as its Dest target type, so building that one
 * also builds this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using Foundation;
  using Foundation.Implementation;

  /// <summary>
  /// Helper class providing static methods for interface 'FlexrayTpNode'.
  /// </summary>
  public class IFlexrayTpNodeHelper
  {
    /// <summary>
    /// Cached descriptor; null until the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor of interface 'FlexrayTpNode'.
    /// </summary>
    /// <value>
    /// The type descriptor of interface 'FlexrayTpNode'.
    /// </value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Set before the realized-interface list so that the self-reference below returns this
          // instance instead of re-entering the build.
          _typeDescriptor = new TypeDescriptor(typeof(IFlexrayTpNode));
          _typeDescriptor.XsdName = "IFlexrayTpNode";
          _typeDescriptor.QualifiedName = "FlexrayTpNode";
          _typeDescriptor.Description = "TP Node (Sender or Receiver) provides the TP Address and the connection to the Topology description.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // The node lists itself first, then the identity and referrable interfaces, then the
          // base AUTOSAR object and variation-point interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          var tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "ConnectorRefs";
          tempPropertyDescriptor.XsdName = "CONNECTOR-REFS";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpNode.connector";
          tempPropertyDescriptor.Description = "Association to one or more physical connectors (max number of connectors for FlexRay: 2). In a System Description this reference is mandatory. In an ECU Extract this reference is optional (references to ECUs that are not part of the ECU Extract shall be avoided).";
          tempPropertyDescriptor.TypeDescriptors.Add(ICommunicationConnectorObjectRefHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 0;
          // The description speaks of at most two connectors for FlexRay, while the multiplicity
          // here records only 0 to int.MaxValue.
          tempPropertyDescriptor.UpperMultiplicity = int.MaxValue;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

          tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "TpAddressRef";
          tempPropertyDescriptor.XsdName = "TP-ADDRESS-REF";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpNode.tpAddress";
          tempPropertyDescriptor.Description = "Reference to the TP Address that is used by the TpNode. This reference is optional in case that the multicast TP Address is used (reference from TpConnection).";
          // Uses the same TP address reference type as MulticastRef in the connection descriptor,
          // and is optional at 0..1.
          tempPropertyDescriptor.TypeDescriptors.Add(ITpAddressObjectRefHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
    }
}
