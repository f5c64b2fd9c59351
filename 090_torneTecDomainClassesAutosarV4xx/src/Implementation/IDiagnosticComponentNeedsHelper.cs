/*
 * Lazily creates and caches one shared descriptor for the IDiagnosticComponentNeeds interface
 * type. The descriptor gives its XSD and qualified names, description, interface flag and status,
 * and the chain of realized interface descriptors, but no property descriptors of its own. After
 * the first read the same instance is returned.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class IDiagnosticComponentNeedsHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Taken on the first read only. Later reads skip straight to the return, so the
                // list is never filled twice.
                if ((_typeDescriptor == null))
                {
                    // Stored in the field before it is filled, so the self-read below returns this
                    // object rather than building again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticComponentNeeds));
                    _typeDescriptor.XsdName = "IDiagnosticComponentNeeds";
                    _typeDescriptor.QualifiedName = "DiagnosticComponentNeeds";
                    _typeDescriptor.Description = "This meta-class represents the ability to specify the service needs for the configuration of component events.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Adds the descriptor to its own realized-interface list as the first entry,
                    // through the field that is already set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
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
