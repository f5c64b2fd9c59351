/*
 * Builds a single metadata descriptor for the IPduTriggering interface on first request, caches
 * it, and returns that same instance on every later request. The getter creates the descriptor and
 * stores it in the static field straight away. It then fills in the names, the description and the
 * interface flag, the list of interfaces the type realizes, and five property descriptors. Each
 * property names its allowed value type by reading the TypeDescriptor property of another helper
 * class. The first read here can therefore also trigger the lazy construction of those helpers'
 * descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IPduTriggeringHelper
    {
        /// <summary>
        /// Holds the one shared descriptor, and null means it has not been built yet. Nothing in
        /// this class resets it, so whatever the first access builds is returned for the rest of
        /// the process.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // This null check makes construction run once. The first call enters the block,
                // and every later call goes straight to the return.
                if ((_typeDescriptor == null)) {
                    // The field is assigned before any setup. The first realized-interface entry
                    // below reads this same getter, and because the field is already non-null,
                    // that nested read returns this instance instead of re-entering construction
                    // and recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPduTriggering));
                    _typeDescriptor.XsdName = "IPduTriggering";
                    _typeDescriptor.QualifiedName = "PduTriggering";
                    _typeDescriptor.Description = "The PduTriggering describes on which channel the IPdu is transmitted. The Pdu routing by the PduR is only allowed for subclasses of IPdu. Depending on its relation to entities such channels and clusters it can be unambiguously deduced whether a fan-out is handled by the Pdu router or the Bus Interface. If the fan-out is specified between different clusters it shall be handled by the Pdu Router. If the fan-out is specified between different channels of the same cluster it shall be handled by the Bus Interface.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Adds the descriptor to its own realized-interface list. The nested getter
                    // call sees the field already assigned and hands back the instance under
                    // construction, so the list begins with itself, followed by six inherited
                    // interface descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduTriggeringHelper.TypeDescriptor);
                    // Each of these reads builds the named helper's descriptor if it is still
                    // null. If one of those helpers reads this getter in turn, it receives this
                    // partly filled instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // AddNew yields a fresh property descriptor from the collection, which is then
                    // filled in field by field. The five properties are created in this order:
                    // port refs, I-PDU ref, signal triggerings, crypto mapping ref and send
                    // conditions.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor.Name = "IPduPortRefs";
                    NewPropertyDescriptor.XsdName = "I-PDU-PORT-REFS";
                    // A property's QualifiedName joins the model class name and the member name
                    // with a dot, as in PduTriggering.iPduPort, while Name holds the PascalCase
                    // member name.
                    NewPropertyDescriptor.QualifiedName = "PduTriggering.iPduPort";
                    NewPropertyDescriptor.Description = "References to the IPduPort on every ECU of the system which sends and/or receives the I-PDU. References for both the sender and the receiver side shall be included when the system is completely defined.";
                    // The value type is the descriptor from the object-reference helper, so
                    // entries of this property are references, not the port objects themselves.
                    NewPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIPduPortObjectRefHelper.TypeDescriptor);
                    // A lower bound of 0 with an upper bound of int.MaxValue marks an optional,
                    // unbounded list: an empty list is allowed, and int.MaxValue stands for no
                    // upper limit.
                    NewPropertyDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    NewPropertyDescriptor.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    NewPropertyDescriptor.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor1.Name = "IPduRef";
                    NewPropertyDescriptor1.XsdName = "I-PDU-REF";
                    NewPropertyDescriptor1.QualifiedName = "PduTriggering.iPdu";
                    NewPropertyDescriptor1.Description = "Reference to the Pdu for which the PduTriggering is defined. One I-Pdu can be triggered on different channels (PduR fan-out). The Pdu routing by the PduR is only allowed for subclasses of IPdu. Nevertheless is the reference to the Pdu element necessary since the PduTriggering element is also used to specify the sending and receiving connections to EcuPorts.";
                    NewPropertyDescriptor1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IfPduObjectRefHelper.TypeDescriptor);
                    // A multiplicity of 0..1 makes the I-PDU reference an optional single value,
                    // unlike the list-valued properties around it.
                    NewPropertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    NewPropertyDescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    NewPropertyDescriptor1.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor2.Name = "ISignalTriggerings";
                    NewPropertyDescriptor2.XsdName = "I-SIGNAL-TRIGGERINGS";
                    NewPropertyDescriptor2.QualifiedName = "PduTriggering.iSignalTriggering";
                    NewPropertyDescriptor2.Description = "This property was modified due to atpVariation (DirectedAssociationPattern).";
                    // The list holds conditional wrappers of signal-triggering references rather
                    // than plain references.
                    NewPropertyDescriptor2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalTriggeringRefConditionalHelper.TypeDescriptor);
                    NewPropertyDescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
                    NewPropertyDescriptor2.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    // This is the only property of the five marked as splitable. Its Splitkey
                    // lists two comma-separated paths: the referenced triggering and the short
                    // label of the variation point.
                    NewPropertyDescriptor2.IsSplitable = new System.Nullable<bool>(true);
                    NewPropertyDescriptor2.Splitkey = "iSignalTriggering.iSignalTriggering, iSignalTriggering.variationPoint.shortLabel";
                    // Records postBuild as the latest binding time for this list; none of the
                    // other four properties sets a binding time.
                    NewPropertyDescriptor2.LatestBindingTime = "postBuild";
                    NewPropertyDescriptor2.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor3.Name = "SecOcCryptoMappingRef";
                    NewPropertyDescriptor3.XsdName = "SEC-OC-CRYPTO-MAPPING-REF";
                    NewPropertyDescriptor3.QualifiedName = "PduTriggering.secOcCryptoMapping";
                    NewPropertyDescriptor3.Description = "This reference identifies the crypto profile applicable to the usage (send, receive) of the also referenced SecuredIPdu. Obviously, this reference is only applicable if the Pdutriggering also references a SecuredIPdu in the role iPdu.";
                    // The crypto mapping is an optional single reference (0..1), typed by the
                    // descriptor from the crypto service mapping reference helper.
                    NewPropertyDescriptor3.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecOcCryptoServiceMappingObjectRefHelper.TypeDescriptor);
                    NewPropertyDescriptor3.LowerMultiplicity = new System.Nullable<int>(0);
                    NewPropertyDescriptor3.UpperMultiplicity = new System.Nullable<int>(1);
                    NewPropertyDescriptor3.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor4.Name = "TriggerIPduSendConditions";
                    NewPropertyDescriptor4.XsdName = "TRIGGER-I-PDU-SEND-CONDITIONS";
                    NewPropertyDescriptor4.QualifiedName = "PduTriggering.triggerIPduSendCondition";
                    NewPropertyDescriptor4.Description = "Defines the trigger for the Com_TriggerIPDUSend API call. Only if all defined TriggerIPduSendConditions evaluate to true (AND associated) the Com_TriggerIPDUSend API shall be called.";
                    NewPropertyDescriptor4.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerIPduSendConditionHelper.TypeDescriptor);
                    // Like the port references, the send conditions form an optional, unbounded
                    // list.
                    NewPropertyDescriptor4.LowerMultiplicity = new System.Nullable<int>(0);
                    NewPropertyDescriptor4.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    NewPropertyDescriptor4.LifeCycleStatus = "valid";
                }
                // Returns the cached instance, whether it was just built or built on an earlier
                // call.
                return _typeDescriptor;
            }
        }
    }
}
