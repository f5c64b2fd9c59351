/*
 * Lazily builds the cached type descriptor for ICanControllerFdConfiguration, which covers bit
 * timing for the payload and CRC part of CAN FD frames. Unlike the classic CAN configuration
 * descriptor, it realizes only itself and the base AUTOSAR object interface, not the abstract CAN
 * controller attributes interface. It declares eight optional single-valued properties in
 * alphabetical order of Name: a padding value, four timing and jump width values, two delay
 * compensation offsets and the bit rate switch flag. One of these, TrcvDelayCompensationOffset,
 * stays in the descriptor but is tagged with life cycle status removed.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>Bit timing related configuration of a CAN controller for payload and CRC of a CAN FD frame.</summary>
  public class ICanControllerFdConfigurationHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor. Afterwards it is the shared instance that every
    /// read returns.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>Returns the descriptor object with type information.</summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor 
    {
      get
      {
        // Only a null field triggers construction. Once the field is set, the whole block below is
        // skipped.
        if (_typeDescriptor == null)
        {
          // The field is assigned before the realized-interface list refers back to
          // TypeDescriptor, which keeps that self-reference from recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanControllerFdConfiguration));
          _typeDescriptor.XsdName = "ICanControllerFdConfiguration";
          _typeDescriptor.QualifiedName = "CanControllerFdConfiguration";
          _typeDescriptor.Description = "Bit timing related configuration of a CAN controller for payload and CRC of a CAN FD frame.";
          _typeDescriptor.IsInterface = true ;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Two realized interfaces in total: this type and the base object interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor paddingValuePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          paddingValuePropertyDescriptor.Name = "PaddingValue";
          paddingValuePropertyDescriptor.XsdName = "PADDING-VALUE";
          paddingValuePropertyDescriptor.QualifiedName = "CanControllerFdConfiguration.paddingValue";
          // Padding applies only to frames over 8 bytes whose requested Pdu length is not one of
          // the allowed CAN FD DLC sizes.
          paddingValuePropertyDescriptor.Description = "Specifies the value which is used to pad unused data in CAN FD frames which are bigger than 8 byte if the length of a Pdu which was requested to be sent does not match the allowed DLC values of CAN FD.";
          paddingValuePropertyDescriptor.LowerMultiplicity = 0 ;
          paddingValuePropertyDescriptor.UpperMultiplicity = 1 ;
          paddingValuePropertyDescriptor.LifeCycleStatus = "valid";
          // PropSeg, TimeSeg1 and TimeSeg2 use the same XSD names as the classic configuration.
          // Their qualified names differ only in the class prefix.
          IPropertyDescriptor propSegPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propSegPropertyDescriptor.Name = "PropSeg";
          propSegPropertyDescriptor.XsdName = "PROP-SEG";
          propSegPropertyDescriptor.QualifiedName = "CanControllerFdConfiguration.propSeg";
          propSegPropertyDescriptor.Description = "Specifies propagation delay in time quantas.";
          propSegPropertyDescriptor.LowerMultiplicity = 0 ;
          propSegPropertyDescriptor.UpperMultiplicity = 1 ;
          propSegPropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor sspOffsetPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          sspOffsetPropertyDescriptor.Name = "SspOffset";
          sspOffsetPropertyDescriptor.XsdName = "SSP-OFFSET";
          sspOffsetPropertyDescriptor.QualifiedName = "CanControllerFdConfiguration.sspOffset";
          // Per the description, leaving sspOffset out disables transmitter delay compensation,
          // and giving it hands compensation to controller measurement. The 0..1 multiplicity
          // allows both cases.
          sspOffsetPropertyDescriptor.Description = "Specifies the Transmitter Delay Compensation Offset in minimum time quanta. Transmitter Delay Compensation Offset is used to adjust the position of the Secondary Sample Point (SSP), relative to the beginning of the received bit. If this parameter is configured, the Transmitter Delay Compensation is done by measurement of the CAN controller. If not specified Transmitter Delay Compensation is disabled.";
          sspOffsetPropertyDescriptor.LowerMultiplicity = 0 ;
          sspOffsetPropertyDescriptor.UpperMultiplicity = 1 ;
          sspOffsetPropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor syncJumpWidthPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          syncJumpWidthPropertyDescriptor.Name = "SyncJumpWidth";
          syncJumpWidthPropertyDescriptor.XsdName = "SYNC-JUMP-WIDTH";
          syncJumpWidthPropertyDescriptor.QualifiedName = "CanControllerFdConfiguration.syncJumpWidth";
          // Here the jump width is given in time quanta, while the FD requirements descriptor
          // expresses its min and max as percentages of bit time.
          syncJumpWidthPropertyDescriptor.Description = "Specifies the synchronization jump width for the controller in time quantas.";
          syncJumpWidthPropertyDescriptor.LowerMultiplicity = 0 ;
          syncJumpWidthPropertyDescriptor.UpperMultiplicity = 1 ;
          syncJumpWidthPropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor timeSeg1PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          timeSeg1PropertyDescriptor.Name = "TimeSeg1";
          timeSeg1PropertyDescriptor.XsdName = "TIME-SEG-1";
          timeSeg1PropertyDescriptor.QualifiedName = "CanControllerFdConfiguration.timeSeg1";
          // This description, unlike the classic configuration's, gives no Phase_Seg equivalence.
          timeSeg1PropertyDescriptor.Description = "Specifies phase segment 1 in time quantas.";
          timeSeg1PropertyDescriptor.LowerMultiplicity = 0 ;
          timeSeg1PropertyDescriptor.UpperMultiplicity = 1 ;
          timeSeg1PropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor timeSeg2PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          timeSeg2PropertyDescriptor.Name = "TimeSeg2";
          timeSeg2PropertyDescriptor.XsdName = "TIME-SEG-2";
          timeSeg2PropertyDescriptor.QualifiedName = "CanControllerFdConfiguration.timeSeg2";
          timeSeg2PropertyDescriptor.Description = "Specifies phase segment 2 in time quantas.";
          timeSeg2PropertyDescriptor.LowerMultiplicity = 0 ;
          timeSeg2PropertyDescriptor.UpperMultiplicity = 1 ;
          timeSeg2PropertyDescriptor.LifeCycleStatus = "valid";
          // This property stays in the descriptor with the same 0..1 multiplicity as the others;
          // only its life cycle status differs.
          IPropertyDescriptor trcvDelayCompensationOffsetPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          trcvDelayCompensationOffsetPropertyDescriptor.Name = "TrcvDelayCompensationOffset";
          trcvDelayCompensationOffsetPropertyDescriptor.XsdName = "TRCV-DELAY-COMPENSATION-OFFSET";
          trcvDelayCompensationOffsetPropertyDescriptor.QualifiedName = "CanControllerFdConfiguration.trcvDelayCompensationOffset";
          trcvDelayCompensationOffsetPropertyDescriptor.Description = "Specifies the Transceiver Delay Compensation Offset in seconds. If not specified Transceiver Delay Compensation is disabled. [LifeCycleStatus = REMOVED!!!]";
          trcvDelayCompensationOffsetPropertyDescriptor.LowerMultiplicity = 0 ;
          trcvDelayCompensationOffsetPropertyDescriptor.UpperMultiplicity = 1 ;
          // This is the only property in this file whose status is removed rather than valid, and
          // its description text repeats that marker.
          trcvDelayCompensationOffsetPropertyDescriptor.LifeCycleStatus = "removed";
          IPropertyDescriptor txBitRateSwitchPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          txBitRateSwitchPropertyDescriptor.Name = "TxBitRateSwitch";
          txBitRateSwitchPropertyDescriptor.XsdName = "TX-BIT-RATE-SWITCH";
          txBitRateSwitchPropertyDescriptor.QualifiedName = "CanControllerFdConfiguration.txBitRateSwitch";
          // A boolean choice: TRUE sends CAN FD frames with bit rate switching, FALSE sends them
          // without.
          txBitRateSwitchPropertyDescriptor.Description = "Specifies if the bit rate switching shall be used for transmissions. TRUE: CAN FD frames shall be sent with bit rate switching. FALSE: CAN FD frames shall be sent without bit rate switching.";
          txBitRateSwitchPropertyDescriptor.LowerMultiplicity = 0 ;
          txBitRateSwitchPropertyDescriptor.UpperMultiplicity = 1 ;
          txBitRateSwitchPropertyDescriptor.LifeCycleStatus = "valid";
        }
        // Returns the same object on every call after the first.
        return _typeDescriptor;
      }
    }
  }

}
