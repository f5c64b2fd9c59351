/*
 * Builds, on the first read of TypeDescriptor, one shared metadata record for the
 * IApmcContainerReferenceDef interface and hands that same instance to every later caller. The
 * record holds the XSD and qualified names, a description, a candidate life-cycle status, eleven
 * realized-interface descriptors and a single DestinationRef property descriptor. Filling the
 * interface list reads TypeDescriptor on other helpers, so those helpers build their own records
 * lazily during this build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApmcContainerReferenceDefHelper
    {
        /// <summary>
        /// Null until the getter first runs; once set it is never cleared here, so the build block
        /// below runs at most once per static field lifetime.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any list is filled. The first
                    // realized-interface entry reads this same helper's TypeDescriptor, which now
                    // finds the field non-null and returns the half-built instance instead of
                    // recursing, so the descriptor lists itself first. Each later Add starts the
                    // named helper's lazy build if that helper has not run yet. The casts to
                    // ICollection<ITypeDescriptor> are what make Add callable on these lists; a
                    // list of another runtime type would throw InvalidCastException.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IApmcContainerReferenceDef))
                    {
                        XsdName = @"IApmcContainerReferenceDef",
                        QualifiedName = @"ApmcContainerReferenceDef",
                        Description = @"This meta-class represents a reference to another container of the target-configuration.",
                        IsInterface = true,
                        LifeCycleStatus = @"candidate",
                    };
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerReferenceDefHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcReferenceDefHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerElementDefHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcConfigurationElementDefHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractDefinitionHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcDefinitionElementHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // AddNew creates the entry inside this type's PropertyDescriptors, and pd
                        // is not added anywhere afterwards, so the assignments below configure
                        // that stored entry directly; the surrounding braces only limit the scope
                        // of pd.
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = @"DestinationRef";
                        pd.XsdName = @"DESTINATION-REF";
                        pd.QualifiedName = @"ApmcContainerReferenceDef.destination";
                        pd.Description = @"This reference identifies the target container. [LifeCycleStatus = CANDIDATE!!!]";
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerDefObjectRefHelper.TypeDescriptor);
                        // Multiplicity 0..1 makes DestinationRef optional and single-valued; its
                        // only allowed value type is the container-definition object-reference
                        // descriptor registered just above.
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        // The property carries the same candidate status as the type it belongs
                        // to.
                        pd.LifeCycleStatus = @"candidate";
                    }
                }
                // Later calls skip the null check's body and return the instance built on the
                // first call, with its interface list and property list already filled.
                return _typeDescriptor;
            }
        }
    }
}
