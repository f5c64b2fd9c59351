/*
 * Builds, on its first read, a static metadata description of the CAN XL controller configuration
 * interface and keeps it for reuse. The getter creates one descriptor for the interface and sets
 * its names, description, interface flag and life-cycle status. It then links the descriptors of
 * the interfaces the type realizes and appends one property descriptor per attribute. Callers
 * reach this metadata only through the static TypeDescriptor property, so whichever caller reads
 * it first triggers the build.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ICanControllerXlConfigurationHelper
	{
		#region TypeDescriptor
		
		/// <summary>
		/// Holds nothing until the getter first runs, then holds the fully built descriptor;
		/// nothing in this class resets it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read enters this block; every later read skips it and gets the
				// same cached object.
				if (_typeDescriptor == null)
				{
					// The field is assigned before any other step so that the read of
					// TypeDescriptor further down finds it non-null and returns this object,
					// instead of entering this block again without end.
					_typeDescriptor = new TypeDescriptor(typeof(ICanControllerXlConfiguration));
					// The XSD name keeps the leading "I" of the interface type, while the
					// qualified name below drops it and serves as the prefix of every property's
					// qualified name.
					_typeDescriptor.XsdName = "ICanControllerXlConfiguration";
					_typeDescriptor.QualifiedName = "CanControllerXlConfiguration";
					_typeDescriptor.Description = @"This meta-class represents the CAN XL-specific controller attributes.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// Reading TypeDescriptor here returns the object still being built, so the
					// descriptor lists itself first among the interfaces it realizes, ahead of the
					// base object descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading another helper's TypeDescriptor builds that helper's descriptor at
					// this point if nothing has read it yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					#region PropertyDescriptors
					
					// One local variable is reused for all ten attributes, so each block has to
					// begin with its own AddNew call; without it the block would overwrite the
					// previous attribute's settings.
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ErrorSignalingEnabled";
					propertyDescriptor.XsdName = "ERROR-SIGNALING-ENABLED";
					propertyDescriptor.QualifiedName = "CanControllerXlConfiguration.errorSignalingEnabled";
					propertyDescriptor.Description = @"Specifies if error signaling shall be enabled. This is not possible when the transceiver is switched to PWM mode (trcvPwmModeEnabled set to TRUE). TRUE: Error signaling shall be enabled. FALSE: Error signaling shall be disabled.";
					// Lower multiplicity 0 and upper multiplicity 1 make the attribute optional
					// with at most one value; every attribute in this helper uses these bounds.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "PropSeg";
					propertyDescriptor.XsdName = "PROP-SEG";
					propertyDescriptor.QualifiedName = "CanControllerXlConfiguration.propSeg";
					propertyDescriptor.Description = @"Specifies propagation delay in time quantas.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "PwmL";
					propertyDescriptor.XsdName = "PWM-L";
					propertyDescriptor.QualifiedName = "CanControllerXlConfiguration.pwmL";
					propertyDescriptor.Description = @"Specifies the PWM long phase length.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "PwmO";
					propertyDescriptor.XsdName = "PWM-O";
					propertyDescriptor.QualifiedName = "CanControllerXlConfiguration.pwmO";
					propertyDescriptor.Description = @"Specifies the PWM time offset.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "PwmS";
					propertyDescriptor.XsdName = "PWM-S";
					propertyDescriptor.QualifiedName = "CanControllerXlConfiguration.pwmS";
					propertyDescriptor.Description = @"Specifies the PWM short phase length.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "SspOffset";
					propertyDescriptor.XsdName = "SSP-OFFSET";
					propertyDescriptor.QualifiedName = "CanControllerXlConfiguration.sspOffset";
					propertyDescriptor.Description = @"Specifies the Transmitter Delay Compensation Offset in minimum time quanta. Transmitter Delay Compensation Offset is used to adjust the position of the Secondary Sample Point (SSP), relative to the beginning of the received bit. If this parameter is configured, the Transmitter Delay Compensation is done by measurement of the CAN controller. If not specified Transmitter Delay Compensation is disabled.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "SyncJumpWidth";
					propertyDescriptor.XsdName = "SYNC-JUMP-WIDTH";
					propertyDescriptor.QualifiedName = "CanControllerXlConfiguration.syncJumpWidth";
					propertyDescriptor.Description = @"Specifies the synchronization jump width for the controller in time quantas.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// The three names follow one pattern: Name "TimeSeg1" becomes XsdName
					// "TIME-SEG-1" (upper case, hyphen between words and before the digit) and
					// QualifiedName "CanControllerXlConfiguration.timeSeg1" (type name, dot, name
					// with a lower-case first letter).
					propertyDescriptor.Name = "TimeSeg1";
					propertyDescriptor.XsdName = "TIME-SEG-1";
					propertyDescriptor.QualifiedName = "CanControllerXlConfiguration.timeSeg1";
					propertyDescriptor.Description = @"Specifies phase segment 1 in time quantas.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "TimeSeg2";
					propertyDescriptor.XsdName = "TIME-SEG-2";
					propertyDescriptor.QualifiedName = "CanControllerXlConfiguration.timeSeg2";
					propertyDescriptor.Description = @"Specifies phase segment 2 in time quantas.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// The link between this flag and ErrorSignalingEnabled exists only in the
					// description texts; no code here checks that both are set together.
					propertyDescriptor.Name = "TrcvPwmModeEnabled";
					propertyDescriptor.XsdName = "TRCV-PWM-MODE-ENABLED";
					propertyDescriptor.QualifiedName = "CanControllerXlConfiguration.trcvPwmModeEnabled";
					propertyDescriptor.Description = @"Specifies if the transceiver shall be set to the PWM mode. TRUE: The transceiver shall be switched to PWM mode. FALSE: The transceiver shall work in classic CAN mode.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					#endregion PropertyDescriptors
				}
				return _typeDescriptor;
			}
		}
		
		#endregion TypeDescriptor
		#region Property getters and setters
		
		#endregion Property getters and setters
	}
}
