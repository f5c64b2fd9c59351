/*
 * Provides the cached descriptor for the conditional FlexRay communication controller interface,
 * built on first read. It declares no properties of its own. Its content comes from the interfaces
 * it realizes: the FlexRay and general controller content descriptors, plus object and variation
 * point support.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class IFlexrayCommunicationControllerConditionalHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set into the field before the self lookup below; without this, that lookup
                    // would re-enter this getter without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IFlexrayCommunicationControllerConditional));
                    _typeDescriptor.XsdName = "IFlexrayCommunicationControllerConditional";
                    _typeDescriptor.QualifiedName = "FlexrayCommunicationControllerConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading each helper's descriptor builds it on first use, so every content
                    // descriptor exists once this list is filled.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
