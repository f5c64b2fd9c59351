/*
 * Lazily builds one shared metadata record for the IApmcContainerReferenceValue interface, with
 * its names, description, candidate status, ten realized-interface descriptors and one ValueRef
 * property. It mirrors the definition-side reference helper but points at value-side types.
 * Reading this descriptor can start builds in several other helpers, and one of those chains leads
 * back here through the container-value types.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApmcContainerReferenceValueHelper
    {
        /// <summary>
        /// Holds the single descriptor after the first read; null means the build below has not
        /// run.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field before filling the lists lets the self-reference in the
                    // first realized-interface entry return this instance rather than re-enter the
                    // build, so the descriptor names itself among its own realized interfaces.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IApmcContainerReferenceValue))
                    {
                        XsdName = @"IApmcContainerReferenceValue",
                        QualifiedName = @"ApmcContainerReferenceValue",
                        Description = @"This meta-class represents a reference to another container of the target-configuration.",
                        IsInterface = true,
                        LifeCycleStatus = @"candidate",
                    };
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerReferenceValueHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcReferenceValueHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerElementValueHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcIndexableValueHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractValueHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // The value type added below leads to IApmcContainerValueObjectRefHelper,
                        // whose Dest property reads IApmcContainerValueHelper, whose Elements
                        // property reads this helper again. That cycle ends because this field is
                        // already set, so the inner read gets this same instance, and it becomes
                        // complete once the outer getter finishes.
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = @"ValueRef";
                        pd.XsdName = @"VALUE-REF";
                        pd.QualifiedName = @"ApmcContainerReferenceValue.value";
                        pd.Description = @"This referencce identifies the target container. [LifeCycleStatus = CANDIDATE!!!]";
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerValueObjectRefHelper.TypeDescriptor);
                        // Bounds 0..1: a reference value may be absent, and it holds at most one
                        // target, typed by the container-value object-reference descriptor.
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        // The property's candidate status matches the type-level status.
                        pd.LifeCycleStatus = @"candidate";
                    }
                }
                // Every read after the first returns this stored instance without rebuilding.
                return _typeDescriptor;
            }
        }
    }
}
