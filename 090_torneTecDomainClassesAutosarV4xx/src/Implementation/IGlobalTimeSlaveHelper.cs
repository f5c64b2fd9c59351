/*
 * Builds, on first read, the cached descriptor for the generic global time slave interface, and
 * returns the same instance afterwards. After storing the new descriptor in the static field, the
 * getter sets its names and valid status and lists itself and six base descriptors as realized
 * interfaces. It then appends six property descriptors in a fixed order: a communication connector
 * reference, followed by five value settings for the follow-up timeout, ICV handling and time leap
 * limits. One local variable is reused for every property, so each AddNew must be followed by its
 * own assignments before the next AddNew.
 */
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class is used to provide type information for the IGlobalTimeSlave interface.
  /// </summary>
  public class IGlobalTimeSlaveHelper
  {
    /// <summary>
    /// The cached type descriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor assoziated with the IGlobalTimeSlave interface.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated Code")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
    [SuppressMessage("Microsoft.Performance", "CA1808:AvoidCallsThatBoxValueTypes", Justification = "Generated Code")]
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      // Later reads skip the build and return the stored reference, so every caller shares one
      // object.
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before the self-reference at the realized-interface step. That step
          // reads this getter again, and because the field is already non-null, the read returns
          // this partly built object instead of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGlobalTimeSlave));
          _typeDescriptor.XsdName = @"IGlobalTimeSlave";
          _typeDescriptor.QualifiedName = @"GlobalTimeSlave";
          _typeDescriptor.Description = @"This represents the generic concept of a global time slave.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The descriptor is added as its own first realized interface, ahead of the
          // identifiable, referrable and variation point bases.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
          // AddNew supplies the descriptor that the following assignments configure. Afterwards
          // the local is pointed at the next new entry.
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"CommunicationConnectorRef";
          propertyDescriptor.XsdName = @"COMMUNICATION-CONNECTOR-REF";
          propertyDescriptor.QualifiedName = @"GlobalTimeSlave.communicationConnector";
          propertyDescriptor.Description = @"The GlobalTimeSlave is bound to the CommunicationConnector.";
          // Unlike the value properties below, this one names an allowed type: the descriptor from
          // the connector reference helper.
          propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationConnectorObjectRefHelper.TypeDescriptor);
          // A multiplicity of 0..1 makes the connector binding optional. The five value properties
          // that follow use the same range.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // From here on, the property descriptors set name, description, multiplicity and status,
          // but add no type descriptors.
          propertyDescriptor.Name = @"FollowUpTimeoutValue";
          propertyDescriptor.XsdName = @"FOLLOW-UP-TIMEOUT-VALUE";
          propertyDescriptor.QualifiedName = @"GlobalTimeSlave.followUpTimeoutValue";
          propertyDescriptor.Description = @"Rx timeout for the follow-up message.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"IcvVerification";
          propertyDescriptor.XsdName = @"ICV-VERIFICATION";
          propertyDescriptor.QualifiedName = @"GlobalTimeSlave.icvVerification";
          propertyDescriptor.Description = @"Defines how an Integrity Check Value (ICV) shall be handled at the receiver. [LifeCycleStatus = CANDIDATE!!!]";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          // This is the only property here marked candidate rather than valid, which matches the
          // note in its Description text.
          propertyDescriptor.LifeCycleStatus = @"candidate";
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"TimeLeapFutureThreshold";
          propertyDescriptor.XsdName = @"TIME-LEAP-FUTURE-THRESHOLD";
          propertyDescriptor.QualifiedName = @"GlobalTimeSlave.timeLeapFutureThreshold";
          propertyDescriptor.Description = @"Defines the maximum allowed positive difference between the current Local Time Base value and a newly received Global Time Base value.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"TimeLeapHealingCounter";
          propertyDescriptor.XsdName = @"TIME-LEAP-HEALING-COUNTER";
          propertyDescriptor.QualifiedName = @"GlobalTimeSlave.timeLeapHealingCounter";
          // The counter's Description refers to timeLeapFutureThreshold and timeLeapPastThreshold
          // by the suffixes of their qualified names. Renaming either of those properties would
          // leave this text out of step.
          propertyDescriptor.Description = @"Defines the required number of updates to the Time Base where the time difference to the previous received value has to remain within the bounds of timeLeapFutureThreshold and timeLeapPastThreshold until that Time Base is considered healed.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"TimeLeapPastThreshold";
          propertyDescriptor.XsdName = @"TIME-LEAP-PAST-THRESHOLD";
          propertyDescriptor.QualifiedName = @"GlobalTimeSlave.timeLeapPastThreshold";
          propertyDescriptor.Description = @"Defines the maximum allowed negative difference between the current Local Time Base value and a newly received Global Time Base value.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";
        }
        // Returns the cached descriptor, whether it was built in this call or an earlier one.
        return _typeDescriptor;
      }
    }
  }
}
