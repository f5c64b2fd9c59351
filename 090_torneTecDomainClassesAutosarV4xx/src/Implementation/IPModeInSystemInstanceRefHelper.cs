/*
 * Lazily builds and caches a single shared type descriptor for the IPModeInSystemInstanceRef
 * interface, on the first read of TypeDescriptor. That read sets the schema and qualified names,
 * adds the realized interface descriptors, and adds five property descriptors that chain from a
 * root composition through components, a provided port and a mode declaration group down to a
 * target mode. Each property's allowed type comes from another helper's TypeDescriptor, which that
 * read builds if needed. Later reads return the cached object unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>Helper class for IPModeInSystemInstanceRef.</summary>
    public class IPModeInSystemInstanceRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Gets the meta descriptor of IPModeInSystemInstanceRef.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first means any re-entrant read of this property during
                    // the setup below returns this object instead of building another one.
                    _typeDescriptor = new TypeDescriptor(typeof(IPModeInSystemInstanceRef));
                    #region meta data
                    _typeDescriptor.XsdName = "IPModeInSystemInstanceRef";
                    _typeDescriptor.QualifiedName = "PModeInSystemInstanceRef";
                    _typeDescriptor.Description = "Interface for class PModeInSystemInstanceRef.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Implemented interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    // Apart from itself, only the instance-ref and base object descriptors are
                    // realized here. No mode-group instance-ref descriptor is added.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors
                    IPropertyDescriptor descriptor;
                    // Four of the five properties are optional single references (lower 0, upper
                    // 1). ContextComponentRefs is the only list.
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "ContextCompositionRef";
                    descriptor.XsdName = "CONTEXT-COMPOSITION-REF";
                    descriptor.QualifiedName = "PModeInSystemInstanceRef.contextComposition";
                    descriptor.TypeDescriptors.Add(IRootSwCompositionPrototypeObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "ContextComponentRefs";
                    descriptor.XsdName = "CONTEXT-COMPONENT-REF";
                    descriptor.QualifiedName = "PModeInSystemInstanceRef.contextComponent";
                    descriptor.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    // An upper bound of int.MaxValue leaves the number of component references
                    // open. For example, a path through three nested component prototypes is
                    // stored as three entries.
                    descriptor.UpperMultiplicity = int.MaxValue;
                    // IsOrdered is set on this list alone, so the sequence of component references
                    // is kept as given rather than treated as an unordered set.
                    descriptor.IsOrdered = true;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "ContextPPortRef";
                    descriptor.XsdName = "CONTEXT-P-PORT-REF";
                    descriptor.QualifiedName = "PModeInSystemInstanceRef.contextPPort";
                    descriptor.TypeDescriptors.Add(IAbstractProvidedPortPrototypeObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "ContextModeDeclarationGroupRef";
                    descriptor.XsdName = "CONTEXT-MODE-DECLARATION-GROUP-REF";
                    descriptor.QualifiedName = "PModeInSystemInstanceRef.contextModeDeclarationGroup";
                    descriptor.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "TargetModeRef";
                    descriptor.XsdName = "TARGET-MODE-REF";
                    descriptor.QualifiedName = "PModeInSystemInstanceRef.targetMode";
                    // The target end of the chain points at a mode declaration, one level below
                    // the mode declaration group in the property above.
                    descriptor.TypeDescriptors.Add(IModeDeclarationObjectRefHelper.TypeDescriptor);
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
