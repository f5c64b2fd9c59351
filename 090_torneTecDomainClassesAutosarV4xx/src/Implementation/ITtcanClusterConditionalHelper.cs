/*
 * Lazily builds and caches the descriptor for a conditional time-triggered CAN cluster. It adds no
 * properties of its own. Its realized interfaces are itself, the cluster content descriptor, the
 * abstract CAN and communication cluster content descriptors, the object descriptor and the
 * variation-point descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITtcanClusterConditionalHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITtcanClusterConditional));
                    _typeDescriptor.XsdName = "ITtcanClusterConditional";
                    _typeDescriptor.QualifiedName = "TtcanClusterConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field is already set, this read returns the descriptor being
                    // built, so the type names itself as a realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading the cluster content helper here builds that descriptor, including
                    // its three properties, if no caller has built it yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITtcanClusterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The variation-point descriptor is the one realized interface listed here
                    // that the cluster content descriptor does not also list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }               

                return _typeDescriptor;
            }
        }
    }
}
