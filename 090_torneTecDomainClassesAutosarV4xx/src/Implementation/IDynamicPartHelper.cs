/*
 * Lazily builds and caches the descriptor for IDynamicPart, the reserved space of a multiplexed
 * IPdu that carries varying signal IPdus. It realizes its own, the multiplexed-part, base object
 * and variation-point descriptors. It defines one property, a list of dynamic part alternatives
 * typed by the alternative helper's descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDynamicPartHelper 
    {

        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned first so that the self-entry added next returns this instance
                    // instead of re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDynamicPart));
                    _typeDescriptor.XsdName = "IDynamicPart";
                    _typeDescriptor.QualifiedName = "DynamicPart";
                    _typeDescriptor.Description = "Dynamic part of a multiplexed I-Pdu. Reserved space which is used to transport varying SignalIPdus at the same position, controlled by the corresponding selectorFieldCode.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDynamicPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultiplexedPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // DynamicPart.dynamicPartAlternative
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _DynamicPartAlternatives = _typeDescriptor.PropertyDescriptors.AddNew();
                    _DynamicPartAlternatives.Name = "DynamicPartAlternatives";
                    _DynamicPartAlternatives.XsdName = "DYNAMIC-PART-ALTERNATIVES";
                    _DynamicPartAlternatives.QualifiedName = "DynamicPart.dynamicPartAlternative";                    
                    _DynamicPartAlternatives.Description = "Com IPdu alternatives that are transmitted in the Dynamic Part of the MultiplexedIPdu.";
                    // DynamicPart.dynamicPartAlternative
                    _DynamicPartAlternatives.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDynamicPartAlternativeHelper.TypeDescriptor);                    
                    _DynamicPartAlternatives.LowerMultiplicity = 0;
                    // int.MaxValue acts as having no practical upper limit, so with a lower bound
                    // of 0 the list may hold none or any number of alternatives, unlike the 0..1
                    // properties elsewhere.
                    _DynamicPartAlternatives.UpperMultiplicity = int.MaxValue;
                    _DynamicPartAlternatives.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
