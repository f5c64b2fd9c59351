/*
 * Lazily builds and caches the type descriptor for IAbstractCanPhysicalChannel, which has no
 * properties. Besides itself, it lists the physical-channel descriptor and the same identifiable,
 * referrable, object and variation-point descriptors that IAbstractCanCommunicationController
 * lists. Each is fetched from the matching helper, which builds its own descriptor if needed.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractCanPhysicalChannelHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        ///  Gets the associated type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractCanPhysicalChannel));

                    _typeDescriptor.XsdName = "IAbstractCanPhysicalChannel";
                    _typeDescriptor.QualifiedName = "AbstractCanPhysicalChannel";
                    _typeDescriptor.Description = "Abstract class that is used to collect the common TtCAN and CAN PhysicalChannel attributes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference depends on the field being assigned first; otherwise this
                    // read would start the setup over again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }

                // Every call after the first returns this cached instance without touching the
                // list again.
                return _typeDescriptor;
            }
        }
    }
}
