/*
 * Lazily builds and caches the type descriptor for IEthernetCommunicationControllerContent, the
 * interface that holds the Ethernet controller's configuration properties. On first read it
 * records the realized interfaces, starting with itself, and then appends nine property
 * descriptors. Each is filled with its name, XSD name, qualified name, description, multiplicity
 * bounds and life-cycle status. Reference and aggregation properties also name a target type
 * through another helper's TypeDescriptor, so the first read here can cascade into building those
 * helpers' descriptors. Plain value properties name no target type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IEthernetCommunicationControllerContentHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor==null)
				{
					// The field is stored before the interface list is filled, so the self-entry
					// below reads this instance back instead of constructing a second descriptor.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (torneTec.DomainClasses.Autosar.V4xx.IEthernetCommunicationControllerContent));
					_typeDescriptor.XsdName="IEthernetCommunicationControllerContent";
					// This qualified name is the same as the one on
					// IEthernetCommunicationControllerHelper's descriptor, so only XsdName and the
					// CLR type tell the two apart.
					_typeDescriptor.QualifiedName="EthernetCommunicationController";
					_typeDescriptor.Description="This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface=true;
					_typeDescriptor.LifeCycleStatus="valid";
					// The list holds this descriptor, ICommunicationControllerContent and the base
					// object interface, without the Conditional and IHasVariationPoint entries
					// that the conditional descriptor adds.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetCommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Each property is obtained from PropertyDescriptors.AddNew and then filled
					// in. A separate local per property keeps each set of assignments apart from
					// the previous one.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
					propertyDescriptor=_typeDescriptor.PropertyDescriptors.AddNew();
					// Each property carries three spellings of one name: Pascal case in Name,
					// upper-case hyphenated in XsdName and class.attribute in QualifiedName, as in
					// MacUnicastAddress, MAC-UNICAST-ADDRESS and
					// EthernetCommunicationController.macUnicastAddress. A plural name such as
					// CouplingPorts pairs with a singular qualified attribute, couplingPort.
					propertyDescriptor.Name="CanXlConfigRef";
					propertyDescriptor.XsdName="CAN-XL-CONFIG-REF";
					propertyDescriptor.QualifiedName="EthernetCommunicationController.canXlConfig";
					propertyDescriptor.Description="If the Ethernet frames handled by this EthernetCommunicationController are to be tunneled through CAN XL, then this reference shall refer to the AbstractCanCommunicationController that aggregates the CanControllerXlConfiguration of the physical CAN XL channel to be used for tunneling.";
					// The target is the reference helper for AbstractCanCommunicationController,
					// not the controller itself, so this property holds a reference object.
					propertyDescriptor.TypeDescriptors.Add(IAbstractCanCommunicationControllerObjectRefHelper.TypeDescriptor);
					// Bounds 0..1 make the reference optional and single-valued.
					propertyDescriptor.LowerMultiplicity=0;
					propertyDescriptor.UpperMultiplicity=1;
					propertyDescriptor.LifeCycleStatus="valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1;
					propertyDescriptor1=_typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name="CouplingPorts";
					propertyDescriptor1.XsdName="COUPLING-PORTS";
					propertyDescriptor1.QualifiedName="EthernetCommunicationController.couplingPort";
					propertyDescriptor1.Description="Optional CouplingPort that can be used to connect the ECU to a CouplingElement (e.g. a switch). This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					propertyDescriptor1.TypeDescriptors.Add(ICouplingPortHelper.TypeDescriptor);
					propertyDescriptor1.LowerMultiplicity=0;
					// An upper bound of int.MaxValue with a lower bound of 0 lets CouplingPorts
					// hold zero or any number of entries.
					propertyDescriptor1.UpperMultiplicity=int.MaxValue;
					propertyDescriptor1.LifeCycleStatus="valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2;
					propertyDescriptor2=_typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor2.Name="MacLayerType";
					propertyDescriptor2.XsdName="MAC-LAYER-TYPE";
					propertyDescriptor2.QualifiedName="EthernetCommunicationController.macLayerType";
					propertyDescriptor2.Description="Specifies the mac layer type of the ethernet controller.";
					// MacLayerType, like the remaining properties, adds nothing to
					// TypeDescriptors, so it names no target type and is described only by its
					// names, text and bounds.
					propertyDescriptor2.LowerMultiplicity=0;
					propertyDescriptor2.UpperMultiplicity=1;
					propertyDescriptor2.LifeCycleStatus="valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor3;
					propertyDescriptor3=_typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor3.Name="MacUnicastAddress";
					propertyDescriptor3.XsdName="MAC-UNICAST-ADDRESS";
					propertyDescriptor3.QualifiedName="EthernetCommunicationController.macUnicastAddress";
					propertyDescriptor3.Description="Media Access Control address (MAC address) that uniquely identifies each EthernetCommunicationController in the network.";
					propertyDescriptor3.LowerMultiplicity=0;
					propertyDescriptor3.UpperMultiplicity=1;
					propertyDescriptor3.LifeCycleStatus="valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor4;
					propertyDescriptor4=_typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor4.Name="MaximumReceiveBufferLength";
					propertyDescriptor4.XsdName="MAXIMUM-RECEIVE-BUFFER-LENGTH";
					propertyDescriptor4.QualifiedName="EthernetCommunicationController.maximumReceiveBufferLength";
					propertyDescriptor4.Description="Determines the maximum receive buffer length (frame length) in bytes.";
					propertyDescriptor4.LowerMultiplicity=0;
					propertyDescriptor4.UpperMultiplicity=1;
					propertyDescriptor4.LifeCycleStatus="valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor5;
					propertyDescriptor5=_typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor5.Name="MaximumTransmissionUnit";
					propertyDescriptor5.XsdName="MAXIMUM-TRANSMISSION-UNIT";
					propertyDescriptor5.QualifiedName="EthernetCommunicationController.maximumTransmissionUnit";
					propertyDescriptor5.Description="This attribute is deprecated and will be removed in future. It is replaced by EthernetCommunicationConnector.maximumTransmissionUnit. Old description: This attribute specifies the maximum transmission unit in bytes. [LifeCycleStatus = REMOVED!!!]";
					propertyDescriptor5.LowerMultiplicity=0;
					propertyDescriptor5.UpperMultiplicity=1;
					// The property is still registered; only its life-cycle status differs from
					// the valid properties around it.
					propertyDescriptor5.LifeCycleStatus="removed";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor6;
					propertyDescriptor6=_typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor6.Name="MaximumTransmitBufferLength";
					propertyDescriptor6.XsdName="MAXIMUM-TRANSMIT-BUFFER-LENGTH";
					propertyDescriptor6.QualifiedName="EthernetCommunicationController.maximumTransmitBufferLength";
					propertyDescriptor6.Description="Determines the maximum transmit buffer length (frame length) in bytes.";
					propertyDescriptor6.LowerMultiplicity=0;
					propertyDescriptor6.UpperMultiplicity=1;
					propertyDescriptor6.LifeCycleStatus="valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor7;
					propertyDescriptor7=_typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor7.Name="SlaveActAsPassiveCommunicationSlave";
					propertyDescriptor7.XsdName="SLAVE-ACT-AS-PASSIVE-COMMUNICATION-SLAVE";
					propertyDescriptor7.QualifiedName="EthernetCommunicationController.slaveActAsPassiveCommunicationSlave";
					propertyDescriptor7.Description="This attribute specifies if the EcuInstance is acting as a passive communication slave on the connected PhysicalChannel. This is used for EthernetCommunicationControllers that use Ethernet hardware which supports wake-up and sleep on the network (e.g. Open Alliance TC10 compliant Ethernet hardware).";
					propertyDescriptor7.LowerMultiplicity=0;
					propertyDescriptor7.UpperMultiplicity=1;
					propertyDescriptor7.LifeCycleStatus="valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor8;
					propertyDescriptor8=_typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor8.Name="SlaveQualifiedUnexpectedLinkDownTime";
					propertyDescriptor8.XsdName="SLAVE-QUALIFIED-UNEXPECTED-LINK-DOWN-TIME";
					propertyDescriptor8.QualifiedName="EthernetCommunicationController.slaveQualifiedUnexpectedLinkDownTime";
					propertyDescriptor8.Description="This attribute specifies time when an unexpected link down is evaluated as link down and indicated to the AUTOSAR communication stack.";
					propertyDescriptor8.LowerMultiplicity=0;
					propertyDescriptor8.UpperMultiplicity=1;
					propertyDescriptor8.LifeCycleStatus="valid";
				}
				// Later reads skip the block and return the cached descriptor with all nine
				// properties.
				return _typeDescriptor;
			}
		}
	}
}
