/*
 * Builds one shared descriptor of the ISignalPort interface on the first read of TypeDescriptor,
 * and returns that same instance on every later read. The getter creates a TypeDescriptor and sets
 * its names, description and status. It then lists the descriptors of the interfaces it realizes
 * and appends one property descriptor per attribute. The field is assigned before any other helper
 * getter is called, so a read of this getter during construction returns the object being built
 * instead of starting over. Types named by the properties come from their own helpers' getters,
 * which build those descriptors on demand.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// type descriptor class for type ISignalPort
  /// </summary>
  public class IISignalPortHelper
  {
    // member variable for singleton object holding the type descriptor
    private static ITypeDescriptor _typeDescriptor = null;
    /// <summary>
    /// singleton access to the type descriptor
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // The null check is the only guard: the block runs while the field is still null, and once
      // it is filled every later read goes straight to the return.
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigning the field before anything else matters, because the self-reference added
          // below reads this same getter. That read sees a non-null field and returns this
          // instance; building into a local and assigning it at the end would make that read
          // recurse without end.
          _typeDescriptor = new TypeDescriptor(typeof(IISignalPort));
          // XsdName keeps the interface name with its extra leading I, while QualifiedName holds
          // the model name without it.
          _typeDescriptor.XsdName = "IISignalPort";
          _typeDescriptor.QualifiedName = "ISignalPort";
          _typeDescriptor.Description = "Connectors reception or send port on the referenced channel referenced by an ISignalTriggering. If different timeouts or DataFilters for ISignals need to be specified several ISignalPorts may be created.";
          _typeDescriptor.IsInterface = true;
          // LifeCycleStatus is plain text; the properties below use "valid" or "candidate".
          _typeDescriptor.LifeCycleStatus = "valid";
          // The getter reads back the instance assigned above, so the descriptor lists itself
          // first and then each other realized interface, all added directly to one flat list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalPortHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommConnectorPortHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            // Each property sits in its own brace block so that the local name propertyDescriptor
            // can be reused. The descriptor comes from PropertyDescriptors.AddNew, is configured
            // in place and is not added anywhere else; the blocks run in alphabetical order of
            // Name.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DataFilter";
            propertyDescriptor.XsdName = "DATA-FILTER";
            propertyDescriptor.QualifiedName = "ISignalPort.dataFilter";
            propertyDescriptor.Description = "Optional specification of a signal COM filter at the receiver side in case that the System Description doesnt use a complete Software Component Description (VFB View). This supports the inclusion of legacy system signals. If a full DataMapping exist for the SystemSignal this information may be available from a configured ReceiverComSpec. In this case the ReceiverComSpec overrides this optional specification.";
            // The value type of DataFilter is the IDataFilter descriptor, which its helper builds
            // on this first use if it is not cached yet.
            propertyDescriptor.TypeDescriptors.Add(IDataFilterHelper.TypeDescriptor);
            // Multiplicity 0..1 makes the attribute optional, with at most one value.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DdsQosProfileRef";
            propertyDescriptor.XsdName = "DDS-QOS-PROFILE-REF";
            propertyDescriptor.QualifiedName = "ISignalPort.ddsQosProfile";
            propertyDescriptor.Description = "Reference to the DDS Qos profile used for this ISignal. [LifeCycleStatus = CANDIDATE!!!]";
            // The type is the reference interface for the DDS profile, not the profile itself.
            propertyDescriptor.TypeDescriptors.Add(IDdsCpQosProfileObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            // This is the only property in this descriptor marked "candidate" rather than "valid",
            // which matches the note in its description.
            propertyDescriptor.LifeCycleStatus = "candidate";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // FirstTimeout, HandleInvalid and Timeout get no TypeDescriptors entry, unlike
            // DataFilter and DdsQosProfileRef.
            propertyDescriptor.Name = "FirstTimeout";
            propertyDescriptor.XsdName = "FIRST-TIMEOUT";
            propertyDescriptor.QualifiedName = "ISignalPort.firstTimeout";
            propertyDescriptor.Description = "*ISignalPort with communicationDirection = in: Optional first timeout value in seconds for the reception of the ISignal. *ISignalPort with communicationDirection = out: Optional first timeout value in seconds for transmission deadline monitoring.";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "HandleInvalid";
            propertyDescriptor.XsdName = "HANDLE-INVALID";
            propertyDescriptor.QualifiedName = "ISignalPort.handleInvalid";
            propertyDescriptor.Description = "This attribute defines how invalidation is applied to the ISignals received in the context of this ISignalPort.";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Timeout";
            propertyDescriptor.XsdName = "TIMEOUT";
            propertyDescriptor.QualifiedName = "ISignalPort.timeout";
            propertyDescriptor.Description = "* ISignalPort with communicationDirection = in: Optional timeout value in seconds for the reception of the ISignal. The attribute value is used to configure the ComTimeout in the COM module. The RTE ignores this attribute. The timeout can also be specified with the NonqueuedReceiverComSpec.aliveTimeout attribute. If a full DataMapping exists for the SystemSignal and the value is available in the configured ReceiverComSpec, then the timeout value in the ReceiverComSpec overrides this optional timeout specification during the creation of the Base Ecu Configuration of the COM module. * ISignalPort with communicationDirection = out: Optional timeout value in seconds for the transmission of the ISignal. The attribute value is used to configure the ComTimeout in the COM module. The RTE ignores this attribute. The timeout can also be specified with the enderComSpec.transmissionAcknowledge.timeout attribute. If a full DataMapping exists for the SystemSignal and the value is available in the configured SenderComSpec, then the timeout value in the SenderComSpec overrides this optional timeout specification during the creation of the Base Ecu Configuration of the COM module. This attribute can be used in the following cases: * legacy signal where the System Description doesnt use a complete Software Component Description (VFB View) and where the DataMapping is missing. * bus monitoring use cases in which the DataMapping is ignored.";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        // Returns the cached instance, whether this read built it or an earlier read did.
        return _typeDescriptor;
      }
    }
  }
}
