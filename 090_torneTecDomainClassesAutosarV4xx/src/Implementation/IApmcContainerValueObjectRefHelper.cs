/*
 * Lazily builds the shared metadata record for IApmcContainerValueObjectRef, a reference object
 * whose description names container values as the valid target. It realizes four interface
 * descriptors, itself among them, and has one required Dest property typed by the container-value
 * descriptor. That property closes a cycle with the container-value and container-reference-value
 * helpers, and the cycle ends because each of those static fields is set before its lists are
 * filled.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApmcContainerValueObjectRefHelper
    {
        /// <summary>
        /// Null until first read; afterwards it holds the one shared descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IApmcContainerValueObjectRef))
                    {
                        XsdName = @"IApmcContainerValueObjectRef",
                        QualifiedName = @"ApmcContainerValueRef",
                        Description = @"Interface for object reference. Valid target types are:     ApmcContainerValue",
                        IsInterface = true,
                        LifeCycleStatus = @"valid",
                    };
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerValueObjectRefHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Dest sets no QualifiedName, unlike the properties in the other helpers
                        // here.
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = @"Dest";
                        pd.XsdName = @"DEST";
                        pd.Description = @"Attribute DEST.";
                        ((global::System.Collections.Generic.ICollection<global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)pd.TypeDescriptors).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerValueHelper.TypeDescriptor);
                        // Bounds 1..1 make Dest required and single; its one allowed type is the
                        // container-value descriptor, read from a helper that may already be part
                        // of the current build.
                        pd.LowerMultiplicity = 1;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = @"valid";
                    }
                }
                // Every later read returns the stored instance.
                return _typeDescriptor;
            }
        }
    }
}
