/*
 * Lazily builds and caches the type descriptor for ICanControllerFdConfigurationRequirements, the
 * range-based counterpart to the CAN FD bit timing configuration. It realizes only itself and the
 * base AUTOSAR object interface, unlike the classic requirements descriptor, which also realizes
 * the abstract CAN controller attributes interface. It declares ten optional single-valued
 * properties in alphabetical order of Name. These are min and max pairs for time quanta per bit,
 * sample point, jump width and transceiver delay compensation offset, plus a padding value and a
 * bit rate switch flag matching those in the exact FD configuration. Every property is marked
 * valid.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>This element allows the specification of ranges for the CanFD bit timing configuration parameters. These ranges are 
  /// taken as requirements and shall be respected by the ECU developer.</summary>
  public class ICanControllerFdConfigurationRequirementsHelper
  {
    /// <summary>
    /// Starts null. The first TypeDescriptor read fills it, and every later read returns that same
    /// object.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>Returns the descriptor object with type information.</summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor 
    {
      get
      {
        // A null check is the only guard, and a descriptor built here is never replaced.
        if (_typeDescriptor == null)
        {
          // The field is set before the self-reference below, so reading TypeDescriptor inside
          // this block returns this instance instead of starting a second build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanControllerFdConfigurationRequirements));
          // XsdName keeps the leading I, while QualifiedName drops it; every property below uses
          // that unprefixed name as its Class.member prefix.
          _typeDescriptor.XsdName = "ICanControllerFdConfigurationRequirements";
          _typeDescriptor.QualifiedName = "CanControllerFdConfigurationRequirements";
          _typeDescriptor.Description = "This element allows the specification of ranges for the CanFD bit timing configuration parameters. These ranges are taken as requirements and shall be respected by the ECU developer.";
          _typeDescriptor.IsInterface = true ;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Realized interfaces are the type itself, then the base object interface, two in all.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Each AddNew call yields a property descriptor that the following lines fill in. Name
          // is in Pascal case, XsdName is upper-case and hyphenated, and QualifiedName takes the
          // form CanControllerFdConfigurationRequirements.member.
          IPropertyDescriptor maxNumberOfTimeQuantaPerBitPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.Name = "MaxNumberOfTimeQuantaPerBit";
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.XsdName = "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT";
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.QualifiedName = "CanControllerFdConfigurationRequirements.maxNumberOfTimeQuantaPerBit";
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.Description = "Maximum number of time quanta in the bit time.";
          // Lower 0 and upper 1 apply throughout this file: each bound may be left out or given
          // once, never repeated.
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.LowerMultiplicity = 0 ;
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.UpperMultiplicity = 1 ;
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor maxSamplePointPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          maxSamplePointPropertyDescriptor.Name = "MaxSamplePoint";
          maxSamplePointPropertyDescriptor.XsdName = "MAX-SAMPLE-POINT";
          maxSamplePointPropertyDescriptor.QualifiedName = "CanControllerFdConfigurationRequirements.maxSamplePoint";
          // Sample point limits are percentages of total bit time. For example, a max of 80 with a
          // min of 70 describes a sample point between 70 and 80 percent of the bit.
          maxSamplePointPropertyDescriptor.Description = "The max. value of the sample point as a percentage of the total bit time.";
          maxSamplePointPropertyDescriptor.LowerMultiplicity = 0 ;
          maxSamplePointPropertyDescriptor.UpperMultiplicity = 1 ;
          maxSamplePointPropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor maxSyncJumpWidthPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          maxSyncJumpWidthPropertyDescriptor.Name = "MaxSyncJumpWidth";
          maxSyncJumpWidthPropertyDescriptor.XsdName = "MAX-SYNC-JUMP-WIDTH";
          maxSyncJumpWidthPropertyDescriptor.QualifiedName = "CanControllerFdConfigurationRequirements.maxSyncJumpWidth";
          // Jump width limits are percentages of bit time here, whereas the exact FD configuration
          // states syncJumpWidth in time quanta.
          maxSyncJumpWidthPropertyDescriptor.Description = "The max. Synchronization Jump Width value as a percentage of the total bit time. The (Re-)Synchronization Jump Width (SJW) defines how far a resynchronization may move the Sample Point inside the limits defined by the Phase Buffer Segments to compensate for edge phase errors.";
          maxSyncJumpWidthPropertyDescriptor.LowerMultiplicity = 0 ;
          maxSyncJumpWidthPropertyDescriptor.UpperMultiplicity = 1 ;
          maxSyncJumpWidthPropertyDescriptor.LifeCycleStatus = "valid";
          // The exact FD configuration marks its single trcvDelayCompensationOffset as removed,
          // while this min and max pair is valid. Both are in seconds according to their
          // descriptions.
          IPropertyDescriptor maxTrcvDelayCompensationOffsetPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          maxTrcvDelayCompensationOffsetPropertyDescriptor.Name = "MaxTrcvDelayCompensationOffset";
          maxTrcvDelayCompensationOffsetPropertyDescriptor.XsdName = "MAX-TRCV-DELAY-COMPENSATION-OFFSET";
          maxTrcvDelayCompensationOffsetPropertyDescriptor.QualifiedName = "CanControllerFdConfigurationRequirements.maxTrcvDelayCompensationOffset";
          // Per the description, omitting the offset bounds disables transceiver delay
          // compensation, which the 0..1 multiplicity permits.
          maxTrcvDelayCompensationOffsetPropertyDescriptor.Description = "Specifies the maximum Transceiver Delay Compensation Offset in seconds. If not specified Transceiver Delay Compensation is disabled.";
          maxTrcvDelayCompensationOffsetPropertyDescriptor.LowerMultiplicity = 0 ;
          maxTrcvDelayCompensationOffsetPropertyDescriptor.UpperMultiplicity = 1 ;
          maxTrcvDelayCompensationOffsetPropertyDescriptor.LifeCycleStatus = "valid";
          // Because of the alphabetical ordering, minimums follow all maximums. Nothing in the
          // descriptor pairs a Min entry with its Max entry.
          IPropertyDescriptor minNumberOfTimeQuantaPerBitPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          minNumberOfTimeQuantaPerBitPropertyDescriptor.Name = "MinNumberOfTimeQuantaPerBit";
          minNumberOfTimeQuantaPerBitPropertyDescriptor.XsdName = "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT";
          minNumberOfTimeQuantaPerBitPropertyDescriptor.QualifiedName = "CanControllerFdConfigurationRequirements.minNumberOfTimeQuantaPerBit";
          minNumberOfTimeQuantaPerBitPropertyDescriptor.Description = "Minimum number of time quanta in the bit time.";
          minNumberOfTimeQuantaPerBitPropertyDescriptor.LowerMultiplicity = 0 ;
          minNumberOfTimeQuantaPerBitPropertyDescriptor.UpperMultiplicity = 1 ;
          minNumberOfTimeQuantaPerBitPropertyDescriptor.LifeCycleStatus = "valid";
          // Pairs with MaxSamplePoint above and uses the same percentage unit.
          IPropertyDescriptor minSamplePointPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          minSamplePointPropertyDescriptor.Name = "MinSamplePoint";
          minSamplePointPropertyDescriptor.XsdName = "MIN-SAMPLE-POINT";
          minSamplePointPropertyDescriptor.QualifiedName = "CanControllerFdConfigurationRequirements.minSamplePoint";
          minSamplePointPropertyDescriptor.Description = "The min. value of the sample point as a percentage of the total bit time.";
          minSamplePointPropertyDescriptor.LowerMultiplicity = 0 ;
          minSamplePointPropertyDescriptor.UpperMultiplicity = 1 ;
          minSamplePointPropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor minSyncJumpWidthPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          minSyncJumpWidthPropertyDescriptor.Name = "MinSyncJumpWidth";
          minSyncJumpWidthPropertyDescriptor.XsdName = "MIN-SYNC-JUMP-WIDTH";
          minSyncJumpWidthPropertyDescriptor.QualifiedName = "CanControllerFdConfigurationRequirements.minSyncJumpWidth";
          minSyncJumpWidthPropertyDescriptor.Description = "The min. Synchronization Jump Width value as a percentage of the total bit time. The (Re-)Synchronization Jump Width (SJW) defines how far a resynchronization may move the Sample Point inside the limits defined by the Phase Buffer Segments to compensate for edge phase errors.";
          minSyncJumpWidthPropertyDescriptor.LowerMultiplicity = 0 ;
          minSyncJumpWidthPropertyDescriptor.UpperMultiplicity = 1 ;
          minSyncJumpWidthPropertyDescriptor.LifeCycleStatus = "valid";
          // Pairs with MaxTrcvDelayCompensationOffset and, like it, is in seconds with status
          // valid.
          IPropertyDescriptor minTrcvDelayCompensationOffsetPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          minTrcvDelayCompensationOffsetPropertyDescriptor.Name = "MinTrcvDelayCompensationOffset";
          minTrcvDelayCompensationOffsetPropertyDescriptor.XsdName = "MIN-TRCV-DELAY-COMPENSATION-OFFSET";
          minTrcvDelayCompensationOffsetPropertyDescriptor.QualifiedName = "CanControllerFdConfigurationRequirements.minTrcvDelayCompensationOffset";
          minTrcvDelayCompensationOffsetPropertyDescriptor.Description = "Specifies the minimum Transceiver Delay Compensation Offset in seconds. If not specified Transceiver Delay Compensation is disabled.";
          minTrcvDelayCompensationOffsetPropertyDescriptor.LowerMultiplicity = 0 ;
          minTrcvDelayCompensationOffsetPropertyDescriptor.UpperMultiplicity = 1 ;
          minTrcvDelayCompensationOffsetPropertyDescriptor.LifeCycleStatus = "valid";
          // PaddingValue and TxBitRateSwitch reuse the exact FD configuration's XSD names and
          // descriptions. They are single values rather than ranges, and only the qualified name
          // prefix differs.
          IPropertyDescriptor paddingValuePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          paddingValuePropertyDescriptor.Name = "PaddingValue";
          paddingValuePropertyDescriptor.XsdName = "PADDING-VALUE";
          paddingValuePropertyDescriptor.QualifiedName = "CanControllerFdConfigurationRequirements.paddingValue";
          // Padding matters only for frames longer than 8 bytes whose requested Pdu length misses
          // an allowed CAN FD DLC size.
          paddingValuePropertyDescriptor.Description = "Specifies the value which is used to pad unused data in CAN FD frames which are bigger than 8 byte if the length of a Pdu which was requested to be sent does not match the allowed DLC values of CAN FD.";
          paddingValuePropertyDescriptor.LowerMultiplicity = 0 ;
          paddingValuePropertyDescriptor.UpperMultiplicity = 1 ;
          paddingValuePropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor txBitRateSwitchPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          txBitRateSwitchPropertyDescriptor.Name = "TxBitRateSwitch";
          txBitRateSwitchPropertyDescriptor.XsdName = "TX-BIT-RATE-SWITCH";
          txBitRateSwitchPropertyDescriptor.QualifiedName = "CanControllerFdConfigurationRequirements.txBitRateSwitch";
          // TRUE requests bit rate switching for transmitted CAN FD frames, and FALSE requests
          // none.
          txBitRateSwitchPropertyDescriptor.Description = "Specifies if the bit rate switching shall be used for transmissions. TRUE: CAN FD frames shall be sent with bit rate switching. FALSE: CAN FD frames shall be sent without bit rate switching.";
          txBitRateSwitchPropertyDescriptor.LowerMultiplicity = 0 ;
          txBitRateSwitchPropertyDescriptor.UpperMultiplicity = 1 ;
          txBitRateSwitchPropertyDescriptor.LifeCycleStatus = "valid";
        }
        // Returns the cached descriptor, whether it was built just now or on an earlier read.
        return _typeDescriptor;
      }
    }
  }

}
