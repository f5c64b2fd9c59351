/*
 * Lazily builds and caches the metadata descriptor for the IDoIpLogicTargetAddressProps interface,
 * recording its names, description and realized interfaces; it declares no properties of its own
 * here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpLogicTargetAddressPropsHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor builds the descriptor; every later read
        /// returns that same instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDoIpLogicTargetAddressProps));
                    _typeDescriptor.XsdName = "IDoIpLogicTargetAddressProps";
                    _typeDescriptor.QualifiedName = "DoIpLogicTargetAddressProps";
                    _typeDescriptor.Description = "This meta-class acts as a target for references to the DoIpLogicTargetAddress and collects DoIpLogicTargetAddress specific settings.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The recursive read returns the field already assigned, so the descriptor
                    // becomes its own first realized interface; the field assignment above must
                    // stay ahead of this call.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each helper read here builds that helper's descriptor on first use, in the
                    // order listed.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractDoIpLogicAddressPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
