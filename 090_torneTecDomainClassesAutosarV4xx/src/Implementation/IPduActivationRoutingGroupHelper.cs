/*
 * Lazily builds and caches the descriptor for the IPduActivationRoutingGroup interface. On first
 * read it creates the descriptor, sets its names, description and "valid" status, and lists the
 * interfaces it realizes, starting with itself. It then adds three properties: one optional single
 * value and two unbounded lists of references. Each list's element type comes from
 * ISoConIPduIdentifierObjectRefHelper.TypeDescriptor, so the first read of this property also
 * triggers the first build of that descriptor and of each realized-interface descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPduActivationRoutingGroupHelper
	{
		/// <summary>
		/// Null until first use. After that, every read of TypeDescriptor returns this same
		/// instance.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// Assigned before the self-reference below is taken, so that read returns this
					// object instead of entering the build again.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( IPduActivationRoutingGroup ) );
					_typeDescriptor.XsdName = "IPduActivationRoutingGroup";
					_typeDescriptor.QualifiedName = "PduActivationRoutingGroup";
					_typeDescriptor.Description = "Group of Pdus that can be activated or deactivated for transmission over a socket connection.";
					_typeDescriptor.
						IsInterface = true;
					_typeDescriptor.
						LifeCycleStatus = "valid";
					// Resolves to the descriptor under construction, which makes it its own first
					// realized interface.
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( TypeDescriptor );
					// The other realized interfaces follow in the order added here, and each entry
					// is fetched through that helper's own cached descriptor.
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.
						RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
					{
						// Defines no element type descriptor, unlike the two reference lists after
						// it. Lower 0 and upper 1 make it an optional single value.
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "EventGroupControlType";
						propertyDescriptor.XsdName = "EVENT-GROUP-CONTROL-TYPE";
						propertyDescriptor.QualifiedName = "PduActivationRoutingGroup.eventGroupControlType";
						propertyDescriptor.Description = "This attribute defines the type of a RoutingGroup. There are RoutingGroups that activate the data path for unicast or multicast events of an event group. And there are RoutingGroups that activate the data path for initial events that are triggered, namely events that are sent out on the server side after a client got subscribed. Please note that this attribute is only valid for event communication (Sender Receiver communication) and shall be omitted in MethodActivationRoutingGroups.";
						propertyDescriptor.
							LowerMultiplicity = 0;
						propertyDescriptor.
							UpperMultiplicity = 1;
						propertyDescriptor.
							LifeCycleStatus = "valid";
					}
					{
						// The Tcp and Udp lists share the same element type and multiplicity and
						// differ only in their names.
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "IPduIdentifierTcpRefs";
						propertyDescriptor.XsdName = "I-PDU-IDENTIFIER-TCP-REFS";
						propertyDescriptor.QualifiedName = "PduActivationRoutingGroup.iPduIdentifierTcp";
						propertyDescriptor.Description = "PduIdentifiers assigned for transmission over Tcp in case that the referencing PduActivationRoutingGroup is activated.";
						// The list's element type is the object-reference descriptor, not the
						// target type itself.
						propertyDescriptor.
							TypeDescriptors.Add( ISoConIPduIdentifierObjectRefHelper.TypeDescriptor );
						propertyDescriptor.
							LowerMultiplicity = 0;
						// int.MaxValue works as the unbounded upper limit. With lower 0, the list
						// may be empty or hold any number of references.
						propertyDescriptor.
							UpperMultiplicity = int.MaxValue;
						propertyDescriptor.
							LifeCycleStatus = "valid";
					}
					{
						Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "IPduIdentifierUdpRefs";
						propertyDescriptor.XsdName = "I-PDU-IDENTIFIER-UDP-REFS";
						propertyDescriptor.QualifiedName = "PduActivationRoutingGroup.iPduIdentifierUdp";
						propertyDescriptor.Description = "PduIdentifiers assigned for transmission over Udp in case that the referencing PduActivationRoutingGroup is activated.";
						propertyDescriptor.
							TypeDescriptors.Add( ISoConIPduIdentifierObjectRefHelper.TypeDescriptor );
						propertyDescriptor.
							LowerMultiplicity = 0;
						propertyDescriptor.
							UpperMultiplicity = int.MaxValue;
						propertyDescriptor.
							LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
