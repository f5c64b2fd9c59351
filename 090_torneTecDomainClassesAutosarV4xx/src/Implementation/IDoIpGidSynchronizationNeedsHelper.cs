/*
 * Creates the descriptor for the IDoIpGidSynchronizationNeeds interface on first read and caches
 * it. Apart from its names and description, it matches the activation-line and GID needs
 * descriptors. Like them, it is an interface with a valid lifecycle status, has no properties, and
 * lists the same realized interfaces in the same order.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpGidSynchronizationNeedsHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor { get {
            if(_typeDescriptor == null) {
                // The descriptor wraps the runtime Type of the interface. Its XsdName repeats the
                // interface name, while QualifiedName omits the leading I.
                _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDoIpGidSynchronizationNeeds));
                _typeDescriptor.XsdName = "IDoIpGidSynchronizationNeeds";
                _typeDescriptor.QualifiedName = "DoIpGidSynchronizationNeeds";
                _typeDescriptor.Description = "The DoIpGidSynchronizationNeeds indicates that the software-component owning this ServiceNeeds is triggered by the DoIP entity to start a synchronization of the GID (Group Identification) on the DoIP service 0x0001, 0x0002, 0x0003 or before announcement via service 0x0004 according to ISO 13400-2:2012 if necessary. Note that this need is only relevant for DoIP synchronization masters.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";
                // This entry reads the field just assigned, so the descriptor contains itself
                // without a second build.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                // Reading each helper's getter here builds that helper's descriptor if it is not
                // cached yet.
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
