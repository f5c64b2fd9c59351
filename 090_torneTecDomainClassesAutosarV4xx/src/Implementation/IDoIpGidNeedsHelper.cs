/*
 * Builds the descriptor for the IDoIpGidNeeds interface on first read and caches it in a static
 * field. It carries names, a description, the interface flag, the lifecycle status and realized
 * interfaces, but no property descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpGidNeedsHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor { get {
            // A null field means the descriptor has not been built yet. Once the field is set,
            // every later read skips the whole block.
            if(_typeDescriptor == null) {
                _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDoIpGidNeeds));
                _typeDescriptor.XsdName = "IDoIpGidNeeds";
                _typeDescriptor.QualifiedName = "DoIpGidNeeds";
                _typeDescriptor.Description = "The DoIpGidNeeds indicates that the software-component owning this ServiceNeeds is providing the GID number either after a GID Synchronisation or by other means like e.g. flashed EEPROM parameter. This need can be used independent from DoIpGidSynchronizationNeeds and is necessary if the GID can not be provided out of the DoIP configuration options.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";
                // The self-reference does not recurse, because the field was assigned just above
                // and the getter returns the instance being filled.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                // The service-needs entries come first. They are followed by the same identifiable
                // and referrable chain that the other needs descriptors list.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpServiceNeedsHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
        }}
    }
}
