/*
 * Builds the shared metadata descriptor for the FlexrayTpEcu interface on first request and keeps
 * it. It records the interface's names and description, three realized interfaces including
 * itself, and five optional single-value properties. Four of these are marked valid and
 * TransmitCancellation is marked removed. Only EcuInstanceRef names a target type, which comes
 * from the ECU instance reference helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using Foundation;
  using Foundation.Implementation;

  /// <summary>
  /// Helper class providing static methods for interface 'FlexrayTpEcu'.
  /// </summary>
  public class IFlexrayTpEcuHelper
  {
    /// <summary>
    /// Null until TypeDescriptor is first read; after that it holds the one shared instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor of interface 'FlexrayTpEcu'.
    /// </summary>
    /// <value>
    /// The type descriptor of interface 'FlexrayTpEcu'.
    /// </value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the rest of the setup so that the self-reference in the
          // realized-interface list returns this object rather than starting the build again.
          _typeDescriptor = new TypeDescriptor(typeof(IFlexrayTpEcu));
          _typeDescriptor.XsdName = "IFlexrayTpEcu";
          _typeDescriptor.QualifiedName = "FlexrayTpEcu";
          _typeDescriptor.Description = "ECU specific TP configuration parameters. Each TpEcu element has a reference to exactly one ECUInstance in the topology.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Three realized interfaces are listed: this descriptor itself, the base AUTOSAR object
          // and the variation-point interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          var tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "Cancellation";
          tempPropertyDescriptor.XsdName = "CANCELLATION";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpEcu.cancellation";
          tempPropertyDescriptor.Description = "With this switch Tx and Rx Cancellation can be turned on or off.";
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

          tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "CycleTimeMainFunction";
          tempPropertyDescriptor.XsdName = "CYCLE-TIME-MAIN-FUNCTION";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpEcu.cycleTimeMainFunction";
          // The unit, seconds, appears only in the description text; the descriptor records no
          // unit or value range.
          tempPropertyDescriptor.Description = "The period between successive calls to the Main Function of the AUTOSAR TP. Specified in seconds.";
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

          tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "EcuInstanceRef";
          tempPropertyDescriptor.XsdName = "ECU-INSTANCE-REF";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpEcu.ecuInstance";
          tempPropertyDescriptor.Description = "Connection to the ECUInstance in the Topology";
          // This is the only property here with a target type. A lower bound of 0 keeps it
          // optional, even though the type description speaks of exactly one ECUInstance.
          tempPropertyDescriptor.TypeDescriptors.Add(IEcuInstanceObjectRefHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

          tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "FullDuplexEnabled";
          tempPropertyDescriptor.XsdName = "FULL-DUPLEX-ENABLED";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpEcu.fullDuplexEnabled";
          tempPropertyDescriptor.Description = "The full duplex mechanisms is enabled if this attribute is set to true. Otherwise half duplex is enabled.";
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

          tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "TransmitCancellation";
          tempPropertyDescriptor.XsdName = "TRANSMIT-CANCELLATION";
          tempPropertyDescriptor.QualifiedName = "FlexrayTpEcu.transmitCancellation";
          tempPropertyDescriptor.Description = "This attribute states whether Transmit Cancellation is supported on this ECU. Please note that this attribute is deprecated and will be removed in future. [LifeCycleStatus = REMOVED!!!]";
          tempPropertyDescriptor.LowerMultiplicity = 0;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          // This property's status is "removed", while the type and the other four properties are
          // "valid". It is still added to the collection, so code that walks PropertyDescriptors
          // will meet it unless that code checks this status.
          tempPropertyDescriptor.LifeCycleStatus = "removed";

        }
        // Returns the shared instance, built on this call or an earlier one.
        return _typeDescriptor;
      }
    }
    }
}
