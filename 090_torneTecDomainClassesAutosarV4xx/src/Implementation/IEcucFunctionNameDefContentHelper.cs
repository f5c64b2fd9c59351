/*
 * Creates and caches the type descriptor for IEcucFunctionNameDefContent, using the same lazy
 * pattern as the conditional helper: names, interface flag, lifecycle status and a list of
 * realized interface descriptors. The list starts with this descriptor and then includes the
 * IEcucFunctionNameDefConditional descriptor. Reading this property for the first time therefore
 * also builds that helper's descriptor. No property descriptors are declared.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucFunctionNameDefContentHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read enters this block. Assigning the field before the Add calls
                // lets the self-reference below resolve to the instance under construction.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucFunctionNameDefContent));
                    _typeDescriptor.XsdName = "IEcucFunctionNameDefContent";
                    _typeDescriptor.QualifiedName = "EcucFunctionNameDefContent";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This re-enters the getter, but the field is already set, so the same
                    // instance is added as its own first realized entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucFunctionNameDefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractStringParamDefContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
