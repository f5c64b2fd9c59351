/*
 * Lazily builds and caches the descriptor for the DoIP power-mode-status service-needs interface.
 * The interface defines no properties of its own and consists solely of its realized-interface
 * chain. That chain starts with itself and then reads the descriptors of the DoIP service-needs,
 * service-needs, identifiable, referrable and object interfaces, building any that have not been
 * read yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpPowerModeStatusNeedsHelper
    {
        private static ITypeDescriptor _typeDescriptor;
    
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the list is filled so the self-reference below returns this
                    // instance instead of re-entering construction.
                    _typeDescriptor = new TypeDescriptor(typeof(IDoIpPowerModeStatusNeeds));
                    _typeDescriptor.XsdName = "IDoIpPowerModeStatusNeeds";
                    _typeDescriptor.QualifiedName = "DoIpPowerModeStatusNeeds";
                    _typeDescriptor.Description = "The DoIpPowerModeStatusNeeds indicates that the software-component owning this ServiceNeeds is providing the PowerModeStatus for the DoIP service 0x4003 according to ISO 13400-2:2012.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Eight entries are added: itself first, then seven more general interface
                    // descriptors, ending with the foundation object descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpPowerModeStatusNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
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
