/*
 * Builds, on first read, a cached type descriptor for IEcucLinkerSymbolDefConditional, an
 * interface with no property descriptors of its own. Its realized list has four entries in this
 * order: itself, IEcucAbstractStringParamDefContent, IAutosarObject and IHasVariationPoint. This
 * matches the function-name conditional helper entry for entry.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucLinkerSymbolDefConditionalHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Later reads skip this block and return the instance built the first time.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucLinkerSymbolDefConditional));
                    _typeDescriptor.XsdName = "IEcucLinkerSymbolDefConditional";
                    _typeDescriptor.QualifiedName = "EcucLinkerSymbolDefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set, so this nested read returns the same descriptor
                    // and makes it its own first realized entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading this helper's property builds the abstract string content descriptor
                    // on demand if nothing has read it yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractStringParamDefContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
