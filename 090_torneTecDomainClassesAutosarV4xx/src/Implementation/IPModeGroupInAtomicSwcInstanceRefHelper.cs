/*
 * Lazily builds and caches a single shared type descriptor for the
 * IPModeGroupInAtomicSwcInstanceRef interface. The first read of TypeDescriptor creates it and
 * fills in its schema names, its realized interface descriptors and two property descriptors;
 * later reads return the same object. Filling it in reads the TypeDescriptor property of other
 * helper classes, so those descriptors are built on demand in turn.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>Helper class for IPModeGroupInAtomicSwcInstanceRef.</summary>
    public class IPModeGroupInAtomicSwcInstanceRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Gets the meta descriptor of IPModeGroupInAtomicSwcInstanceRef.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check is the only guard. The metadata block runs on the first read, and
                // later reads find the field set and go straight to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the metadata is filled in. If a helper read
                    // below comes back to this property during setup, it gets this same, partly
                    // built object instead of starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IPModeGroupInAtomicSwcInstanceRef));
                    #region meta data
                    _typeDescriptor.XsdName = "IPModeGroupInAtomicSwcInstanceRef";
                    _typeDescriptor.QualifiedName = "PModeGroupInAtomicSwcInstanceRef";
                    _typeDescriptor.Description = "Interface for class PModeGroupInAtomicSwcInstanceRef.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Implemented interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    // Besides itself, the descriptor lists the mode-group, instance-ref and base
                    // object interface descriptors. Reading each of them builds it if it does not
                    // exist yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors
                    IPropertyDescriptor descriptor;
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "ContextPPortRef";
                    descriptor.XsdName = "CONTEXT-P-PORT-REF";
                    descriptor.QualifiedName = "PModeGroupInAtomicSwcInstanceRef.contextPPort";
                    descriptor.TypeDescriptors.Add(IAbstractProvidedPortPrototypeObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the reference optional and single-valued. The
                    // target-mode-group block below follows the same pattern with a different
                    // target type.
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "TargetModeGroupRef";
                    descriptor.XsdName = "TARGET-MODE-GROUP-REF";
                    descriptor.QualifiedName = "PModeGroupInAtomicSwcInstanceRef.targetModeGroup";
                    descriptor.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    #endregion
                }

                return _typeDescriptor;
            }
        }
    }
}
