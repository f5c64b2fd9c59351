/*
 * Builds the metadata descriptor for the IDoIpActivationLineNeeds interface the first time it is
 * read and caches it in a static field, so later reads return the same object. The descriptor
 * holds schema and qualified names, a description, the interface flag, the lifecycle status and
 * the interfaces it realizes. It has no property descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpActivationLineNeedsHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor { get {
            if(_typeDescriptor == null) {
                _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDoIpActivationLineNeeds));
                _typeDescriptor.XsdName = "IDoIpActivationLineNeeds";
                _typeDescriptor.QualifiedName = "DoIpActivationLineNeeds";
                _typeDescriptor.Description = "A DoIP entity needs to be informed when an external tester is attached or activated. The DoIpActivationServiceNeeds specifies the trigger for such an event. Examples would be a Pdu via a regular communication bus, a PWM signal, or an I/O. For details please refer to the ISO 13400.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";
                // This Add reads back the field assigned above, so the list contains this
                // descriptor itself. The field is already non-null, so the getter returns the
                // instance still being filled instead of recursing.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                // Each further Add reads another helper's getter, which builds that helper's
                // descriptor first if it has not been read yet.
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
