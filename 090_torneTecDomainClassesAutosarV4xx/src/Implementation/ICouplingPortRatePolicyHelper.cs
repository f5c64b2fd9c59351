/*
 * Builds, once per process, the metadata record for the rate-policy interface: its schema name,
 * qualified name, description, the interfaces it realizes and five property descriptors. The
 * static TypeDescriptor getter creates the record on first access and caches it in the static
 * field. Every later access returns that same instance. Building it also reads the
 * IAutosarObjectHelper and IEthernetPhysicalChannelObjectRefHelper descriptors.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  // ICouplingPortRatePolicy Type Descriptor:
  // Defines a rate policy on a CouplingPort.
  public class ICouplingPortRatePolicyHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor, then holds the single instance that every later
    /// read returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The field is set before any nested descriptor is requested. So when the self-reference
        // Add below re-enters this getter, it sees a non-null field and returns the same object
        // instead of recursing without end.
        if (_typeDescriptor == null)
        {
          // Create Type Descriptor
          _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortRatePolicy));
          _typeDescriptor.XsdName = "ICouplingPortRatePolicy";
          _typeDescriptor.QualifiedName = "CouplingPortRatePolicy";
          _typeDescriptor.Description = "Defines a rate policy on a CouplingPort.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The realized list thus holds this descriptor first and IAutosarObject second, in the
          // order of the Add calls.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property DataLength
          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "DataLength";
          propertyDescriptor.XsdName = "DATA-LENGTH";
          propertyDescriptor.QualifiedName = "CouplingPortRatePolicy.dataLength";
          propertyDescriptor.Description = "Amount of data in bytes (excluding header information) that can be received to define the rate policy.";
          // Lower bound 0 and upper bound 1 make DataLength optional and single-valued; the next
          // three properties use the same pair.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          // Property PolicyAction
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "PolicyAction";
          propertyDescriptor.XsdName = "POLICY-ACTION";
          propertyDescriptor.QualifiedName = "CouplingPortRatePolicy.policyAction";
          propertyDescriptor.Description = "Defines the action to be performed when this rate policy is violated.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          // Property Priority
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Priority";
          propertyDescriptor.XsdName = "PRIORITY";
          propertyDescriptor.QualifiedName = "CouplingPortRatePolicy.priority";
          propertyDescriptor.Description = "Defines the priority which this rate policy shall be limited on. If no priority is given this rate policy is not considering priority.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          // Property TimeInterval
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "TimeInterval";
          propertyDescriptor.XsdName = "TIME-INTERVAL";
          propertyDescriptor.QualifiedName = "CouplingPortRatePolicy.timeInterval";
          propertyDescriptor.Description = "Time interval used to define the base of the rate policy.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          // Property VLanRefs
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "VLanRefs";
          propertyDescriptor.XsdName = "V-LAN-REFS";
          propertyDescriptor.QualifiedName = "CouplingPortRatePolicy.vLan";
          propertyDescriptor.Description = "Defines the VLANs this rate policy shall be limited on. If no VLAN is given this rate policy is not considering VLAN tags.";
          // The element type of each VLAN reference comes from the Ethernet physical channel
          // reference helper, whose getter runs here if nothing has read it yet.
          propertyDescriptor.TypeDescriptors.Add(IEthernetPhysicalChannelObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          // int.MaxValue serves as the unbounded limit, so VLanRefs may hold any number of
          // references, or none given the lower bound of 0.
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.LifeCycleStatus = "valid";
        }
        // After the first call the block above is skipped, so the property list is built only once
        // per empty field.
        return _typeDescriptor;
      }
    }
  }
}
