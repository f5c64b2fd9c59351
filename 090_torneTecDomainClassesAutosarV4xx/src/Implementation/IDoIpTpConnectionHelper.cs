/*
 * Builds, once and on demand, a static metadata descriptor for the IDoIpTpConnection interface,
 * recording its schema name, qualified name, description and lifecycle status. The descriptor
 * lists the interface descriptors it realizes, its own first and then those of other helper
 * classes. It then gains three property descriptors, each an optional single reference: the source
 * address, the target address and the transported PDU triggering. Callers read TypeDescriptor; the
 * first read fills the cached field and later reads return that same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpTpConnectionHelper 
    {

        /// <summary>
        /// Cache for the descriptor; it is null until the first read of TypeDescriptor builds it,
        /// and this class never resets it afterwards.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a read that finds the cache empty runs the setup below, so the descriptor
                // is filled once and then handed out as is.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any other step because the self-registration
                    // below reads this same property; with the field already set, that read
                    // returns this half-built instance instead of entering this branch again and
                    // recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDoIpTpConnection));
                    _typeDescriptor.XsdName = "IDoIpTpConnection";
                    _typeDescriptor.QualifiedName = "DoIpTpConnection";
                    _typeDescriptor.Description = "A connection identifies the sender and the receiver of this particular communication. The DoIp module routes a tpSdu through this connection.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists this descriptor among its own realized interfaces, which works only
                    // because the field was set above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpTpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // DoIpTpConnection.doIpSourceAddress
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _DoIpSourceAddressRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    _DoIpSourceAddressRef.Name = "DoIpSourceAddressRef";
                    _DoIpSourceAddressRef.XsdName = "DO-IP-SOURCE-ADDRESS-REF";
                    _DoIpSourceAddressRef.QualifiedName = "DoIpTpConnection.doIpSourceAddress";                    
                    _DoIpSourceAddressRef.Description = "Reference to the address of the sender of the tpSdu.";
                    // DoIpTpConnection.doIpSourceAddress
                    _DoIpSourceAddressRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpLogicAddressObjectRefHelper.TypeDescriptor);                    
                    // Lower 0 and upper 1 make the source address optional with at most one value;
                    // the target address and the PDU reference below use the same bounds.
                    _DoIpSourceAddressRef.LowerMultiplicity = 0;
                    _DoIpSourceAddressRef.UpperMultiplicity = 1;
                    _DoIpSourceAddressRef.LifeCycleStatus = "valid";
                    // DoIpTpConnection.doIpTargetAddress
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _DoIpTargetAddressRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    _DoIpTargetAddressRef.Name = "DoIpTargetAddressRef";
                    _DoIpTargetAddressRef.XsdName = "DO-IP-TARGET-ADDRESS-REF";
                    _DoIpTargetAddressRef.QualifiedName = "DoIpTpConnection.doIpTargetAddress";                    
                    _DoIpTargetAddressRef.Description = "Reference to the address of the receiver of the tpSdu.";
                    // DoIpTpConnection.doIpTargetAddress
                    _DoIpTargetAddressRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpLogicAddressObjectRefHelper.TypeDescriptor);                    
                    _DoIpTargetAddressRef.LowerMultiplicity = 0;
                    _DoIpTargetAddressRef.UpperMultiplicity = 1;
                    _DoIpTargetAddressRef.LifeCycleStatus = "valid";
                    // DoIpTpConnection.tpSdu
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _TpSduRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    _TpSduRef.Name = "TpSduRef";
                    _TpSduRef.XsdName = "TP-SDU-REF";
                    _TpSduRef.QualifiedName = "DoIpTpConnection.tpSdu";                    
                    _TpSduRef.Description = "This reference is used to describe the data exchange between DoIp and the PduR.";
                    // DoIpTpConnection.tpSdu
                    _TpSduRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduTriggeringObjectRefHelper.TypeDescriptor);                    
                    _TpSduRef.LowerMultiplicity = 0;
                    _TpSduRef.UpperMultiplicity = 1;
                    _TpSduRef.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
