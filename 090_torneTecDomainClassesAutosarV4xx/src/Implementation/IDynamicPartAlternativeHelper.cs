/*
 * Lazily creates the cached metadata descriptor for IDynamicPartAlternative, one Com IPdu choice
 * inside the dynamic part of a multiplexed PDU. It records names and a description, and lists
 * itself and the base object descriptor as realized interfaces. It adds three optional
 * single-valued properties: a signal IPdu reference, the initialDynamicPart attribute and the
 * selector field code. The dynamic part helper uses this descriptor as the element type of its
 * alternatives list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDynamicPartAlternativeHelper 
    {

        /// <summary>
        /// Shared cache, null until the first TypeDescriptor read fills it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before the self-entry in the realized-interface list, so that
                    // entry's read of this property returns this instance instead of rebuilding
                    // it.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDynamicPartAlternative));
                    _typeDescriptor.XsdName = "IDynamicPartAlternative";
                    _typeDescriptor.QualifiedName = "DynamicPartAlternative";
                    _typeDescriptor.Description = "One of the Com IPdu alternatives that are transmitted in the Dynamic Part of the MultiplexedIPdu. The selectorFieldCode specifies which Com IPdu is contained in the DynamicPart within a certain transmission of a multiplexed PDU.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDynamicPartAlternativeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // DynamicPartAlternative.iPdu
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _IPduRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    _IPduRef.Name = "IPduRef";
                    _IPduRef.XsdName = "I-PDU-REF";
                    _IPduRef.QualifiedName = "DynamicPartAlternative.iPdu";                    
                    _IPduRef.Description = "Reference to a Com IPdu which is routed to the IPduM module and is combined to a multiplexedPdu.";
                    // DynamicPartAlternative.iPdu
                    _IPduRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalIPduObjectRefHelper.TypeDescriptor);                    
                    _IPduRef.LowerMultiplicity = 0;
                    _IPduRef.UpperMultiplicity = 1;
                    _IPduRef.LifeCycleStatus = "valid";
                    // DynamicPartAlternative.initialDynamicPart
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _InitialDynamicPart = _typeDescriptor.PropertyDescriptors.AddNew();
                    _InitialDynamicPart.Name = "InitialDynamicPart";
                    _InitialDynamicPart.XsdName = "INITIAL-DYNAMIC-PART";
                    _InitialDynamicPart.QualifiedName = "DynamicPartAlternative.initialDynamicPart";                    
                    // The one-initial-alternative-per-dynamic-part constraint lives only in the
                    // description text; this descriptor sets nothing beyond bounds 0..1 and valid
                    // status to express it.
                    _InitialDynamicPart.Description = "Dynamic part that shall be used to initialize this multiplexed IPdu. Constraint: Only one \"DynamicPartAlternative\" in a \"DynamicPart\" shall be the initialDynamicPart.";
                    _InitialDynamicPart.LowerMultiplicity = 0;
                    _InitialDynamicPart.UpperMultiplicity = 1;
                    _InitialDynamicPart.LifeCycleStatus = "valid";
                    // DynamicPartAlternative.selectorFieldCode
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _SelectorFieldCode = _typeDescriptor.PropertyDescriptors.AddNew();
                    _SelectorFieldCode.Name = "SelectorFieldCode";
                    _SelectorFieldCode.XsdName = "SELECTOR-FIELD-CODE";
                    _SelectorFieldCode.QualifiedName = "DynamicPartAlternative.selectorFieldCode";                    
                    // Like initialDynamicPart, this attribute gets no target type descriptor, only
                    // bounds 0..1 and valid status; the value it carries is what picks which
                    // alternative fills the dynamic part.
                    _SelectorFieldCode.Description = "The selector field is part of a multiplexed IPdu. It consists of contiguous bits. The value of the selector field selects the layout of the multiplexed part of the IPdu.";
                    _SelectorFieldCode.LowerMultiplicity = 0;
                    _SelectorFieldCode.UpperMultiplicity = 1;
                    _SelectorFieldCode.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
