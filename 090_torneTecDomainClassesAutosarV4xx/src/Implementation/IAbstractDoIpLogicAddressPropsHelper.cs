/*
 * Lazily creates one cached descriptor for the abstract DoIP logic address properties type. It
 * holds names, a description, "valid" status and six realized interfaces, and no property
 * descriptors of its own. The first read of TypeDescriptor builds it, and every later read returns
 * the same object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
using torneTec.DomainClasses.Autosar.Foundation;
    
    
    public class IAbstractDoIpLogicAddressPropsHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only while the private field is null, so later reads return the
                // already filled descriptor.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAbstractDoIpLogicAddressProps));
                    _typeDescriptor.XsdName = "IAbstractDoIpLogicAddressProps";
                    _typeDescriptor.QualifiedName = "AbstractDoIpLogicAddressProps";
                    _typeDescriptor.Description = "Abstract meta-class that collects common properties for all specialized DoIpLogicAddressProps.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set at this point, so this getter call returns the
                    // object under construction, adding the type to its own realized-interface
                    // list instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
