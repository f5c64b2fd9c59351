/*
 * Builds a single shared descriptor for the IDiagnosticCommunicationManagerNeeds type on the first
 * read and caches it. The descriptor holds its names, description, interface flag and status, and
 * lists the interface descriptors it realizes. It also carries one optional property,
 * ServiceRequestCallbackType. Later reads return the same cached object, so every caller that
 * links to this descriptor shares one instance. While it is filled, the descriptor reads the
 * TypeDescriptor of several other helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class IDiagnosticCommunicationManagerNeedsHelper
    {
        /// <summary>
        /// Cached descriptor. It is null until the first read of TypeDescriptor and then holds the
        /// one instance returned from then on.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy build: only the first read takes this branch. A descriptor already assigned
                // is returned as is, without running the set-up again.
                if ((_typeDescriptor == null))
                {
                    // Assigned to the field before any member is filled in. The self-reference
                    // below, and any getter that reads this property during the build, therefore
                    // get this instance instead of starting a second build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticCommunicationManagerNeeds));
                    _typeDescriptor.XsdName = "IDiagnosticCommunicationManagerNeeds";
                    _typeDescriptor.QualifiedName = "DiagnosticCommunicationManagerNeeds";
                    _typeDescriptor.Description = "Specifies the general needs on the configuration of the Diagnostic Communication Manager (Dcm) which are not related to a particular item (e.g. a PID or DiagnosticRoutineNeeds). The main use case is the mapping of service ports to the Dcm which are not related to a particular item.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads this very property. The field is already set, so the getter returns
                    // the descriptor under construction, which thus lists itself first among its
                    // realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The entry is filled in place after AddNew, and the code never adds it to the
                    // type's property list by any other call.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor serviceRequestCallbackType = _typeDescriptor.PropertyDescriptors.AddNew();
                    serviceRequestCallbackType.Name = "ServiceRequestCallbackType";
                    serviceRequestCallbackType.XsdName = "SERVICE-REQUEST-CALLBACK-TYPE";
                    serviceRequestCallbackType.QualifiedName = "DiagnosticCommunicationManagerNeeds.serviceRequestCallbackType";
                    serviceRequestCallbackType.Description = "This represents the ability to define whether the usage of PortInterface ServiceRequestNotification has the characteristics of being initiated by a manufacturer or by a supplier.";
                    // Multiplicity 0..1: the property may be absent or appear once. No type
                    // descriptor is attached to it here.
                    serviceRequestCallbackType.LowerMultiplicity = new System.Nullable<int>(0);
                    serviceRequestCallbackType.UpperMultiplicity = new System.Nullable<int>(1);
                    serviceRequestCallbackType.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
