/*
 * Builds a metadata descriptor for the IIdsMgrCustomTimestampNeeds interface on first read and
 * caches it in a static field, so later reads return the same object. The descriptor holds XSD and
 * qualified names, a description, an interface flag and a draft life-cycle status, plus the
 * descriptors of the interfaces it realizes. Listing those descriptors reads, and so builds, the
 * other helpers' descriptors as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IIdsMgrCustomTimestampNeedsHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the one shared
        /// descriptor.
        /// </summary>
        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before it is filled in because the first
                    // realized-interface entry reads TypeDescriptor again. Since the field is
                    // already non-null, that nested read returns this same half-built object
                    // instead of recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsMgrCustomTimestampNeeds));
                    _typeDescriptor.XsdName = "IIdsMgrCustomTimestampNeeds";
                    _typeDescriptor.QualifiedName = "IdsMgrCustomTimestampNeeds";
                    _typeDescriptor.Description = "This meta-class is used to indicate that the enclosing SwcServiceDependency represents a service use case for the retrieval of a custom timestamp by the Intrusion Detection System Manager.";
                    _typeDescriptor.IsInterface = true;
                    // Seven realized-interface descriptors follow, starting with this type itself
                    // and ending with IAutosarObjectHelper's descriptor. No property descriptors
                    // are added for this type.
                    _typeDescriptor.LifeCycleStatus = "draft";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
