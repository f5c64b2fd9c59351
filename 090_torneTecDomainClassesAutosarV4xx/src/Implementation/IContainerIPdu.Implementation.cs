/*
 * Lazily builds and caches the metadata descriptor for the IContainerIPdu interface: its names,
 * its description, a long list of realized interface descriptors, and ten property descriptors.
 * Two of those properties are unbounded collections typed by other helpers' descriptors. The other
 * eight are optional scalar settings. The first read of the getter runs the whole build,
 * including, through the helper calls, the builds of every referenced descriptor that does not
 * exist yet. Later reads return the cached instance.
 */
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class IContainerIPduHelper {
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor {
			get {
      	if (_typeDescriptor == null) {
		      // Assigning the field before adding the realized interfaces matters. The Add that
		      // follows reads this same getter, and it must find the field already set so that it
		      // returns the partial descriptor instead of recursing.
		      _typeDescriptor = new TypeDescriptor(typeof(IContainerIPdu));
		      _typeDescriptor.XsdName = "IContainerIPdu";
		      _typeDescriptor.QualifiedName = "ContainerIPdu";
		      _typeDescriptor.Description = "Allows to collect several IPdus in one ContainerIPdu based on the headerType.";
		      _typeDescriptor.IsInterface = true;
		      _typeDescriptor.LifeCycleStatus = "valid";
				// The list begins with the interface itself and goes on with the other interfaces
				// it realizes. Each Add reads another helper's getter, so one first read here can
				// build the descriptors for all of these interfaces.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IContainerIPduHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
		      // A single local variable is reused. Each AddNew appends a new property descriptor,
		      // and the lines that follow configure it before the variable moves on to the next
		      // one.
		      IPropertyDescriptor propertyDescriptor;
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      propertyDescriptor.Name = "ContainedIPduTriggeringPropss";
		      propertyDescriptor.XsdName = "CONTAINED-I-PDU-TRIGGERING-PROPSS";
		      propertyDescriptor.QualifiedName = "ContainerIPdu.containedIPduTriggeringProps";
					propertyDescriptor.Description = "Defines properties for an IPdu that is part of the ContainerIPdu.";
		      // The element type comes from IContainedIPduPropsHelper, so building this descriptor
		      // also builds the ContainedIPduProps descriptor if it has not been built yet.
		      propertyDescriptor.TypeDescriptors.Add(IContainedIPduPropsHelper.TypeDescriptor);
		      propertyDescriptor.LowerMultiplicity = 0;
		      // int.MaxValue serves as the upper bound for an unbounded collection. With lower
		      // bound 0, anywhere from zero entries upward is within the declared range.
		      propertyDescriptor.UpperMultiplicity = int.MaxValue;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      propertyDescriptor.Name = "ContainedPduTriggeringRefs";
		      propertyDescriptor.XsdName = "CONTAINED-PDU-TRIGGERING-REFS";
		      propertyDescriptor.QualifiedName = "ContainerIPdu.containedPduTriggering";
					propertyDescriptor.Description = "This PduTriggering shall be collected inside the ContainerIPdu.";
		      // Each entry refers to a PduTriggering through IPduTriggeringObjectRefHelper's
		      // descriptor. ContainedIPduProps reuses this same descriptor for its single-valued
		      // ContainedPduTriggeringRef.
		      propertyDescriptor.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = int.MaxValue;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      // Per its description, the timer starts when the first IPdu enters the container and
		      // sends the container when it expires. Receivers ignore this setting.
		      propertyDescriptor.Name = "ContainerTimeout";
		      propertyDescriptor.XsdName = "CONTAINER-TIMEOUT";
		      propertyDescriptor.QualifiedName = "ContainerIPdu.containerTimeout";
					propertyDescriptor.Description = "When this timeout expires the ContainerIPdu is sent out. The respective timer is started when the first Ipdu is put into the ContainerIPdu. This attribute is ignored on receiver side.";
		      // This property and all the ones after it are optional and single-valued (bounds 0
		      // and 1), and none of them is given an element type descriptor.
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      propertyDescriptor.Name = "ContainerTrigger";
		      propertyDescriptor.XsdName = "CONTAINER-TRIGGER";
		      propertyDescriptor.QualifiedName = "ContainerIPdu.containerTrigger";
					propertyDescriptor.Description = "Defines if the transmission of the ContainerIPdu shall be requested right after the first ContainedIPdu was put into it. This attribute shall be ignored on receiver side.";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      // HeaderType decides which header id from ContainedIPduProps applies, the long or
		      // the short one.
		      propertyDescriptor.Name = "HeaderType";
		      propertyDescriptor.XsdName = "HEADER-TYPE";
		      propertyDescriptor.QualifiedName = "ContainerIPdu.headerType";
					propertyDescriptor.Description = "Defines whether and which header type is used (header id and length).";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      // The Rx and Tx minimum queue sizes are separate properties, one for received
		      // containers and one for transmitted containers.
		      propertyDescriptor.Name = "MinimumRxContainerQueueSize";
		      propertyDescriptor.XsdName = "MINIMUM-RX-CONTAINER-QUEUE-SIZE";
		      propertyDescriptor.QualifiedName = "ContainerIPdu.minimumRxContainerQueueSize";
					propertyDescriptor.Description = "This attribute defines the minimum queue size for received containers.";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      propertyDescriptor.Name = "MinimumTxContainerQueueSize";
		      propertyDescriptor.XsdName = "MINIMUM-TX-CONTAINER-QUEUE-SIZE";
		      propertyDescriptor.QualifiedName = "ContainerIPdu.minimumTxContainerQueueSize";
					propertyDescriptor.Description = "This attribute defines the minimum queue size for transmitted containers.";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      propertyDescriptor.Name = "RxAcceptContainedIPdu";
		      propertyDescriptor.XsdName = "RX-ACCEPT-CONTAINED-I-PDU";
		      propertyDescriptor.QualifiedName = "ContainerIPdu.rxAcceptContainedIPdu";
					propertyDescriptor.Description = "Defines whether this ContainerIPdu has a fixed set of containedIPdus assigned for reception.";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      propertyDescriptor.Name = "ThresholdSize";
		      propertyDescriptor.XsdName = "THRESHOLD-SIZE";
		      propertyDescriptor.QualifiedName = "ContainerIPdu.thresholdSize";
					// Per its description, the size is in bytes. For example, with a threshold of
					// 32, the container is sent once its content exceeds 32 bytes, even if the
					// maximum PDU size has not been reached.
					propertyDescriptor.Description = "Defines the size threshold which, when exceeded, triggers the sending of the ContainerIPdu although the maximum Pdu size has not been reached yet. Unit: byte.";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      propertyDescriptor.Name = "UnusedBitPattern";
		      propertyDescriptor.XsdName = "UNUSED-BIT-PATTERN";
		      propertyDescriptor.QualifiedName = "ContainerIPdu.unusedBitPattern";
					// Per its description, this byte pattern fills the areas of the container that
					// were not updated.
					propertyDescriptor.Description = "IPduM fills not updated areas of the ContainerPdu with this byte-pattern.";
		      propertyDescriptor.LowerMultiplicity = 0;
		      propertyDescriptor.UpperMultiplicity = 1;
		      propertyDescriptor.LifeCycleStatus="valid";
				}
				// Every call after the first returns this same cached descriptor.
				return _typeDescriptor;
			}
		}
	}
}
