/*
 * Lazily builds one shared metadata record for IApmcContainerValue_Element, an interface used for
 * the members of a choice collection. It realizes nine interface descriptors, itself first, and
 * its description lists the same nine value kinds that the Elements property of the
 * container-value helper accepts. It defines no property descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApmcContainerValue_ElementHelper
    {
        /// <summary>
        /// Null until the getter first runs; then it holds the instance returned on each later
        /// call.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IApmcContainerValue_Element))
                    {
                        XsdName = @"IApmcContainerValue_Element",
                        QualifiedName = @"IApmcContainerValue_Element",
                        Description = @"Interface for the elements in a choice collection. Valid element types are:     ApmcContainerReferenceValue     ApmcForeignReferenceValue     ApmcInstanceReferenceValue     ApmcNumericalParamValue     ApmcTextualParamValue     ApmcUpstreamDocForeignReferenceValue     ApmcUpstreamDocInstanceReferenceValue     ApmcUriForeignReferenceValue     ApmcUriInstanceReferenceValue",
                        IsInterface = true,
                        LifeCycleStatus = @"valid",
                    };
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerValue_ElementHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerElementValueHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcIndexableValueHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractValueHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // No property block follows, so PropertyDescriptors stays as the TypeDescriptor
                // constructor left it. The Elements property of the container-value helper lists
                // the nine concrete value descriptors rather than this one.
                return _typeDescriptor;
            }
        }
    }
}
