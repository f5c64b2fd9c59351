/*
 * Lazily builds and caches the type descriptor for ICanControllerConfigurationRequirements, the
 * range-based counterpart to the exact bit timing configuration. The type realizes itself, the
 * abstract CAN controller attributes interface and the base AUTOSAR object interface. It declares
 * six optional single-valued properties arranged as min and max pairs for time quanta per bit,
 * sample point and synchronization jump width. The getter assigns the field first, then fills the
 * realized-interface list and appends property descriptors, so any later read, including the
 * self-reference, returns the same object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>This element allows the specification of ranges for the CAN Bit Timing configuration parameters. These ranges are 
  /// taken as requirements and have to be respected by the ECU developer.</summary>
  public class ICanControllerConfigurationRequirementsHelper
  {
    /// <summary>
    /// Holds the descriptor after the first read and is null beforehand. That null is the only
    /// signal the getter uses to decide whether to build the descriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>Returns the descriptor object with type information.</summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor 
    {
      get
      {
        // Once the field is non-null, this block is skipped entirely and no property is added a
        // second time.
        if (_typeDescriptor == null)
        {
          // The field is stored before any further setup, so the self-reference added to the
          // realized interfaces does not rebuild the descriptor.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanControllerConfigurationRequirements));
          _typeDescriptor.XsdName = "ICanControllerConfigurationRequirements";
          _typeDescriptor.QualifiedName = "CanControllerConfigurationRequirements";
          _typeDescriptor.Description = "This element allows the specification of ranges for the CAN Bit Timing configuration parameters. These ranges are taken as requirements and have to be respected by the ECU developer.";
          _typeDescriptor.IsInterface = true ;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The first realized interface is the type itself. The next one, the abstract attributes
          // interface, is shared with the exact configuration helper.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationControllerAttributesHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Properties go in alphabetical order of Name. As a result, every Max entry precedes
          // every Min entry, rather than each minimum sitting beside its maximum.
          IPropertyDescriptor maxNumberOfTimeQuantaPerBitPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.Name = "MaxNumberOfTimeQuantaPerBit";
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.XsdName = "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT";
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.QualifiedName = "CanControllerConfigurationRequirements.maxNumberOfTimeQuantaPerBit";
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.Description = "Maximum number of time quanta in the bit time.";
          // Lower 0 and upper 1 mean a requirements element may omit this bound or give it once.
          // The same 0..1 range applies to all six properties.
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.LowerMultiplicity = 0 ;
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.UpperMultiplicity = 1 ;
          maxNumberOfTimeQuantaPerBitPropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor maxSamplePointPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          maxSamplePointPropertyDescriptor.Name = "MaxSamplePoint";
          maxSamplePointPropertyDescriptor.XsdName = "MAX-SAMPLE-POINT";
          maxSamplePointPropertyDescriptor.QualifiedName = "CanControllerConfigurationRequirements.maxSamplePoint";
          // Sample point bounds are expressed as a percentage of total bit time, whereas the
          // quanta-per-bit bounds count time quanta.
          maxSamplePointPropertyDescriptor.Description = "The max. value of the sample point as a percentage of the total bit time.";
          maxSamplePointPropertyDescriptor.LowerMultiplicity = 0 ;
          maxSamplePointPropertyDescriptor.UpperMultiplicity = 1 ;
          maxSamplePointPropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor maxSyncJumpWidthPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          maxSyncJumpWidthPropertyDescriptor.Name = "MaxSyncJumpWidth";
          maxSyncJumpWidthPropertyDescriptor.XsdName = "MAX-SYNC-JUMP-WIDTH";
          maxSyncJumpWidthPropertyDescriptor.QualifiedName = "CanControllerConfigurationRequirements.maxSyncJumpWidth";
          // The synchronization jump width bounds are also percentages of bit time, unlike the
          // exact configuration's syncJumpWidth, which counts quanta.
          maxSyncJumpWidthPropertyDescriptor.Description = "The max. Synchronization Jump Width value as a percentage of the total bit time. The (Re-)Synchronization Jump Width (SJW) defines how far a resynchronization may move the Sample Point inside the limits defined by the Phase Buffer Segments to compensate for edge phase errors.";
          maxSyncJumpWidthPropertyDescriptor.LowerMultiplicity = 0 ;
          maxSyncJumpWidthPropertyDescriptor.UpperMultiplicity = 1 ;
          maxSyncJumpWidthPropertyDescriptor.LifeCycleStatus = "valid";
          // Each minimum is an independent property. The descriptor carries no link between a min
          // entry and its matching max entry, so it does not relate their values.
          IPropertyDescriptor minNumberOfTimeQuantaPerBitPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          minNumberOfTimeQuantaPerBitPropertyDescriptor.Name = "MinNumberOfTimeQuantaPerBit";
          minNumberOfTimeQuantaPerBitPropertyDescriptor.XsdName = "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT";
          minNumberOfTimeQuantaPerBitPropertyDescriptor.QualifiedName = "CanControllerConfigurationRequirements.minNumberOfTimeQuantaPerBit";
          minNumberOfTimeQuantaPerBitPropertyDescriptor.Description = "Minimum number of time quanta in the bit time.";
          minNumberOfTimeQuantaPerBitPropertyDescriptor.LowerMultiplicity = 0 ;
          minNumberOfTimeQuantaPerBitPropertyDescriptor.UpperMultiplicity = 1 ;
          minNumberOfTimeQuantaPerBitPropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor minSamplePointPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          minSamplePointPropertyDescriptor.Name = "MinSamplePoint";
          minSamplePointPropertyDescriptor.XsdName = "MIN-SAMPLE-POINT";
          minSamplePointPropertyDescriptor.QualifiedName = "CanControllerConfigurationRequirements.minSamplePoint";
          minSamplePointPropertyDescriptor.Description = "The min. value of the sample point as a percentage of the total bit time.";
          minSamplePointPropertyDescriptor.LowerMultiplicity = 0 ;
          minSamplePointPropertyDescriptor.UpperMultiplicity = 1 ;
          minSamplePointPropertyDescriptor.LifeCycleStatus = "valid";
          IPropertyDescriptor minSyncJumpWidthPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          minSyncJumpWidthPropertyDescriptor.Name = "MinSyncJumpWidth";
          minSyncJumpWidthPropertyDescriptor.XsdName = "MIN-SYNC-JUMP-WIDTH";
          minSyncJumpWidthPropertyDescriptor.QualifiedName = "CanControllerConfigurationRequirements.minSyncJumpWidth";
          minSyncJumpWidthPropertyDescriptor.Description = "The min. Synchronization Jump Width value as a percentage of the total bit time. The (Re-)Synchronization Jump Width (SJW) defines how far a resynchronization may move the Sample Point inside the limits defined by the Phase Buffer Segments to compensate for edge phase errors.";
          minSyncJumpWidthPropertyDescriptor.LowerMultiplicity = 0 ;
          minSyncJumpWidthPropertyDescriptor.UpperMultiplicity = 1 ;
          // Every property added here is marked valid, and none is removed.
          minSyncJumpWidthPropertyDescriptor.LifeCycleStatus = "valid";
        }
        // Returns the descriptor, whether it was built just now or on an earlier read.
        return _typeDescriptor;
      }
    }
  }

}
