/*
 * Builds, on first read, one shared type descriptor for the IEcucFunctionNameDefConditional
 * interface and keeps it in a static field, so later reads get that same object. The descriptor
 * records its XSD and qualified names, flags itself as an interface and lists the descriptors of
 * the interfaces it realizes, itself first. It declares no property descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucFunctionNameDefConditionalHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The field is set before any Add call below. The nested read of TypeDescriptor in
                // the self-reference therefore finds it non-null and returns this same instance
                // instead of building a second one.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucFunctionNameDefConditional));
                    _typeDescriptor.XsdName = "IEcucFunctionNameDefConditional";
                    _typeDescriptor.QualifiedName = "EcucFunctionNameDefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter is re-entered here and returns the instance already stored, so
                    // the descriptor becomes the first entry of its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading another helper's property builds that helper's descriptor on demand
                    // if nothing has read it yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractStringParamDefContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
