/*
 * Builds, on its first read, a static metadata description of the interface that sets allowed
 * ranges for CAN XL controller settings, and caches it. The getter creates the interface
 * descriptor, links the interfaces it realizes, and appends sixteen optional, single-valued
 * property descriptors. Seven of them form minimum/maximum pairs for time quanta per bit, PWM
 * long, offset and short phase, sample point, sync jump width and transceiver delay compensation
 * offset. The other two are the error-signaling and PWM-mode flags. Attribute names shared with
 * the configuration helper get separate descriptors here, each with this type's qualified-name
 * prefix.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ICanControllerXlConfigurationRequirementsHelper
	{
		#region TypeDescriptor
		
		/// <summary>
		/// Holds nothing until the first read of TypeDescriptor, then holds the finished
		/// descriptor; nothing in this class resets it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read builds the descriptor; later reads return the cached object
				// directly.
				if (_typeDescriptor == null)
				{
					// The field is assigned before the realized-interface step so that the read of
					// TypeDescriptor below returns this object rather than re-entering this block.
					_typeDescriptor = new TypeDescriptor(typeof(ICanControllerXlConfigurationRequirements));
					_typeDescriptor.XsdName = "ICanControllerXlConfigurationRequirements";
					// This qualified name is the prefix of every property's qualified name below,
					// for example "CanControllerXlConfigurationRequirements.maxPwmL".
					_typeDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements";
					_typeDescriptor.Description = @"This element allows the specification of ranges for the CAN XL configuration parameters. These ranges are taken as requirements and have to be respected by the ECU developer.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// The descriptor adds itself as its first realized interface, because the
					// nested property read returns the object under construction.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading another helper's descriptor makes that helper build and cache its
					// own descriptor if it has not done so yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					#region PropertyDescriptors
					
					// The one local variable is reassigned by AddNew at the start of each block,
					// so each attribute gets its own descriptor object.
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ErrorSignalingEnabled";
					propertyDescriptor.XsdName = "ERROR-SIGNALING-ENABLED";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.errorSignalingEnabled";
					propertyDescriptor.Description = @"Specifies if error signaling shall be enabled. This is not possible when the transceiver is switched to PWM mode (trcvPwmModeEnabled set to TRUE). TRUE: Error signaling shall be enabled. FALSE: Error signaling shall be disabled.";
					// Every attribute here is optional with at most one value, so any single bound
					// of a range can be left out.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					// Entries run in alphabetical order of Name, so all maximum bounds come before
					// all minimum bounds and the two halves of a pair are not next to each other;
					// nothing here checks that a minimum is not above its maximum.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "MaxNumberOfTimeQuantaPerBit";
					// The XSD name is the Name in upper case with hyphens between words:
					// "MaxNumberOfTimeQuantaPerBit" becomes "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT".
					propertyDescriptor.XsdName = "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.maxNumberOfTimeQuantaPerBit";
					propertyDescriptor.Description = @"Maximum number of time quanta in the bit time.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "MaxPwmL";
					propertyDescriptor.XsdName = "MAX-PWM-L";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.maxPwmL";
					propertyDescriptor.Description = @"Specifies the maximum PWM long phase length.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "MaxPwmO";
					propertyDescriptor.XsdName = "MAX-PWM-O";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.maxPwmO";
					propertyDescriptor.Description = @"Specifies the minimum PWM time offset.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "MaxPwmS";
					propertyDescriptor.XsdName = "MAX-PWM-S";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.maxPwmS";
					propertyDescriptor.Description = @"Specifies the maximum PWM short phase length.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// According to its description text, the sample point bound is a percentage of
					// the total bit time, unlike the time-quanta bounds, which are counts.
					propertyDescriptor.Name = "MaxSamplePoint";
					propertyDescriptor.XsdName = "MAX-SAMPLE-POINT";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.maxSamplePoint";
					propertyDescriptor.Description = @"The max. value of the sample point as a percentage of the total bit time.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// According to its description text, the sync jump width bound is also a
					// percentage of bit time, whereas the configuration helper's SyncJumpWidth is
					// given in time quanta.
					propertyDescriptor.Name = "MaxSyncJumpWidth";
					propertyDescriptor.XsdName = "MAX-SYNC-JUMP-WIDTH";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.maxSyncJumpWidth";
					propertyDescriptor.Description = @"The max. Synchronization Jump Width value as a percentage of the total bit time. The (Re-)Synchronization Jump Width (SJW) defines how far a resynchronization may move the Sample Point inside the limits defined by the Phase Buffer Segments to compensate for edge phase errors.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// According to its description text, this bound is in seconds, whereas
					// SspOffset in the configuration helper is given in minimum time quanta.
					propertyDescriptor.Name = "MaxTrcvDelayCompensationOffset";
					propertyDescriptor.XsdName = "MAX-TRCV-DELAY-COMPENSATION-OFFSET";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.maxTrcvDelayCompensationOffset";
					propertyDescriptor.Description = @"Specifies the maximum Transceiver Delay Compensation Offset in seconds. If not specified Transceiver Delay Compensation is disabled.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Together with MaxNumberOfTimeQuantaPerBit this gives the range for the
					// number of time quanta in one bit.
					propertyDescriptor.Name = "MinNumberOfTimeQuantaPerBit";
					propertyDescriptor.XsdName = "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.minNumberOfTimeQuantaPerBit";
					propertyDescriptor.Description = @"Minimum number of time quanta in the bit time.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "MinPwmL";
					propertyDescriptor.XsdName = "MIN-PWM-L";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.minPwmL";
					propertyDescriptor.Description = @"Specifies the minimum PWM long phase length.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "MinPwmO";
					propertyDescriptor.XsdName = "MIN-PWM-O";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.minPwmO";
					propertyDescriptor.Description = @"Specifies the maximum PWM time offset.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "MinPwmS";
					propertyDescriptor.XsdName = "MIN-PWM-S";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.minPwmS";
					propertyDescriptor.Description = @"Specifies the minimum PWM short phase length.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "MinSamplePoint";
					propertyDescriptor.XsdName = "MIN-SAMPLE-POINT";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.minSamplePoint";
					propertyDescriptor.Description = @"The min. value of the sample point as a percentage of the total bit time.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "MinSyncJumpWidth";
					propertyDescriptor.XsdName = "MIN-SYNC-JUMP-WIDTH";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.minSyncJumpWidth";
					propertyDescriptor.Description = @"The min. Synchronization Jump Width value as a percentage of the total bit time. The (Re-)Synchronization Jump Width (SJW) defines how far a resynchronization may move the Sample Point inside the limits defined by the Phase Buffer Segments to compensate for edge phase errors.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					// Per its description text, leaving this bound out means transceiver delay
					// compensation is disabled, as with its maximum counterpart.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "MinTrcvDelayCompensationOffset";
					propertyDescriptor.XsdName = "MIN-TRCV-DELAY-COMPENSATION-OFFSET";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.minTrcvDelayCompensationOffset";
					propertyDescriptor.Description = @"Specifies the minimum Transceiver Delay Compensation Offset in seconds. If not specified Transceiver Delay Compensation is disabled.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					// Same name and XSD name as the flag in the configuration helper, but with a
					// different qualified-name prefix and its own descriptor instance.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "TrcvPwmModeEnabled";
					propertyDescriptor.XsdName = "TRCV-PWM-MODE-ENABLED";
					propertyDescriptor.QualifiedName = "CanControllerXlConfigurationRequirements.trcvPwmModeEnabled";
					propertyDescriptor.Description = @"Specifies if the transceiver shall be set to the PWM mode. TRUE: The transceiver shall be switched to PWM mode. FALSE: The transceiver shall work in classic CAN mode.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					#endregion PropertyDescriptors
				}
				// Every read after the first returns this same cached descriptor.
				return _typeDescriptor;
			}
		}
		
		#endregion TypeDescriptor
		#region Property getters and setters
		
		#endregion Property getters and setters
	}
}
