/*
 * Lazily builds and caches the descriptor for the IDoIpLogicTesterAddressProps interface. Besides
 * its names and realized interfaces, it declares one property, DoIpTesterRoutingActivationRefs, a
 * list of references typed by the IDoIpRoutingActivationObjectRefHelper descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpLogicTesterAddressPropsHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; that read fills it and all later reads
        /// reuse it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDoIpLogicTesterAddressProps));
                    _typeDescriptor.XsdName = "IDoIpLogicTesterAddressProps";
                    _typeDescriptor.QualifiedName = "DoIpLogicTesterAddressProps";
                    _typeDescriptor.Description = "This meta-class acts as a target for references to the DoIpLogicTesterAddress and collects DoIpLogicTesterAddress specific settings.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads this getter again; the field is already set, so the same object is
                    // added as the first realized interface instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractDoIpLogicAddressPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor.Name = "DoIpTesterRoutingActivationRefs";
                    iPropertyDescriptor.XsdName = "DO-IP-TESTER-ROUTING-ACTIVATION-REFS";
                    iPropertyDescriptor.QualifiedName = "DoIpLogicTesterAddressProps.doIpTesterRoutingActivation";
                    iPropertyDescriptor.Description = "Reference to a DoIPRoutingActivation describing the possible routing activations of the DoIPTester.";
                    // The reference descriptor, built on demand by its helper, is the only entry
                    // type allowed in this list.
                    iPropertyDescriptor.TypeDescriptors.Add(IDoIpRoutingActivationObjectRefHelper.TypeDescriptor);
                    iPropertyDescriptor.LowerMultiplicity = 0;
                    // With a lower bound of 0 and int.MaxValue as the upper bound, the list may be
                    // empty or hold any number of routing activation references, for example 0, 1
                    // or 5.
                    iPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                    iPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
