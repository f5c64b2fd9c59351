/*
 * Builds on first read, and then caches, the metadata descriptor for the IHardwareConfiguration
 * interface, whose model name is HardwareConfiguration. The descriptor lists itself and the
 * AUTOSAR-object descriptor as realized interfaces. It gets three optional single-valued
 * properties, all with status valid and none with a value type descriptor attached.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes in which mode the hardware is operating while needing this resource consumption.
	/// </summary>
	public class IHardwareConfigurationHelper
	{
		#region OMG Type: HardwareConfiguration
		/// <summary>
		/// Gets the TypeDescriptor which describe this element.
		/// The TypeDescriptor can be used to get informations of this element the Attributes, ...
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// The static field makes the descriptor a single instance shared by all callers. It is
		/// built only when the property is first read.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IHardwareConfiguration));
					_typeDescriptor.XsdName = "IHardwareConfiguration";
					_typeDescriptor.QualifiedName = "HardwareConfiguration";
					_typeDescriptor.Description = @"Describes in which mode the hardware is operating while needing this resource consumption.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The realized-interface list ends up with two entries: this descriptor
					// itself, then the one from IAutosarObjectHelper.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Each property block follows the same steps. AddNew appends an entry, which
					// then gets a C# name, an XML element name, a model name prefixed with
					// "HardwareConfiguration.", a description, multiplicity 0..1 and a status.
					IPropertyDescriptor propdescr_AdditionalInformation = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_AdditionalInformation.Name = "AdditionalInformation";
					propdescr_AdditionalInformation.XsdName = "ADDITIONAL-INFORMATION";
					propdescr_AdditionalInformation.QualifiedName = "HardwareConfiguration.additionalInformation";
					propdescr_AdditionalInformation.Description = @"Specifies additional information on the HardwareConfiguration.";
					propdescr_AdditionalInformation.LowerMultiplicity = 0;
					propdescr_AdditionalInformation.UpperMultiplicity = 1;
					propdescr_AdditionalInformation.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_ProcessorMode = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_ProcessorMode.Name = "ProcessorMode";
					propdescr_ProcessorMode.XsdName = "PROCESSOR-MODE";
					propdescr_ProcessorMode.QualifiedName = "HardwareConfiguration.processorMode";
					propdescr_ProcessorMode.Description = @"Specifies in which mode the processor is operating.";
					propdescr_ProcessorMode.LowerMultiplicity = 0;
					propdescr_ProcessorMode.UpperMultiplicity = 1;
					propdescr_ProcessorMode.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_ProcessorSpeed = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_ProcessorSpeed.Name = "ProcessorSpeed";
					propdescr_ProcessorSpeed.XsdName = "PROCESSOR-SPEED";
					propdescr_ProcessorSpeed.QualifiedName = "HardwareConfiguration.processorSpeed";
					propdescr_ProcessorSpeed.Description = @"Specifies the speed the processor is operating.";
					propdescr_ProcessorSpeed.LowerMultiplicity = 0;
					propdescr_ProcessorSpeed.UpperMultiplicity = 1;
					propdescr_ProcessorSpeed.LifeCycleStatus = "valid";

				}
				// Every call after the first returns the same object built above.
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
