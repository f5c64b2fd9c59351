/*
 * Builds the metadata record for the RModeInAtomicSwcInstanceRef interface once and returns it
 * through a static property. The first read of TypeDescriptor creates the record and fills in its
 * names and flags. It then links the interface descriptors the type realizes and appends three
 * reference properties, each optional and single-valued. Later reads return the cached object.
 * Because building it reads the TypeDescriptor properties of several other helper classes, the
 * first read here also reads each of theirs.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Provides the type descriptor of <see cref="IRModeInAtomicSwcInstanceRef"/>.
    /// </summary>
    public class IRModeInAtomicSwcInstanceRefHelper
    {
        /// <summary>
        /// Cache for the built descriptor. It is null until the first read of TypeDescriptor, and
        /// nothing in this class resets it afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        /// <value>A <see cref="ITypeDescriptor"/>.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A null field is the only sign that nothing has been built yet, so every read
                // after the first skips the whole block.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other step. The self-read of TypeDescriptor
                    // further down then sees a non-null value and returns at once instead of
                    // recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IRModeInAtomicSwcInstanceRef));
                    _typeDescriptor.XsdName = "IRModeInAtomicSwcInstanceRef";
                    // The qualified name is the XSD name without its leading I. Every property
                    // qualified name below starts with this same name followed by a dot.
                    _typeDescriptor.QualifiedName = "RModeInAtomicSwcInstanceRef";
                    _typeDescriptor.Description = "Interface for class RModeInAtomicSwcInstanceRef.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads the property that is still being built. The field is already set,
                    // so the getter hands back the descriptor itself, and the descriptor appears
                    // in its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Each property block calls AddNew on the property collection and fills the
                    // returned entry. The entry gets a display name, an XSD element name, a
                    // qualified name, the accepted type, count bounds and a status.
                    var pdContextPortRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdContextPortRef.Name = "ContextPortRef";
                    pdContextPortRef.XsdName = "CONTEXT-PORT-REF";
                    pdContextPortRef.QualifiedName = "RModeInAtomicSwcInstanceRef.contextPort";
                    pdContextPortRef.TypeDescriptors.Add(IAbstractRequiredPortPrototypeObjectRefHelper.TypeDescriptor);
                    // Bounds 0 and 1 let the context port be absent or present once. The other two
                    // properties here use the same bounds.
                    pdContextPortRef.LowerMultiplicity = 0;
                    pdContextPortRef.UpperMultiplicity = 1;
                    pdContextPortRef.LifeCycleStatus = "valid";
                    var pdContextModeDeclarationGroupPrototypeRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdContextModeDeclarationGroupPrototypeRef.Name = "ContextModeDeclarationGroupPrototypeRef";
                    pdContextModeDeclarationGroupPrototypeRef.XsdName = "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF";
                    pdContextModeDeclarationGroupPrototypeRef.QualifiedName = "RModeInAtomicSwcInstanceRef.contextModeDeclarationGroupPrototype";
                    pdContextModeDeclarationGroupPrototypeRef.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
                    pdContextModeDeclarationGroupPrototypeRef.LowerMultiplicity = 0;
                    pdContextModeDeclarationGroupPrototypeRef.UpperMultiplicity = 1;
                    pdContextModeDeclarationGroupPrototypeRef.LifeCycleStatus = "valid";
                    var pdTargetModeDeclarationRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdTargetModeDeclarationRef.Name = "TargetModeDeclarationRef";
                    pdTargetModeDeclarationRef.XsdName = "TARGET-MODE-DECLARATION-REF";
                    pdTargetModeDeclarationRef.QualifiedName = "RModeInAtomicSwcInstanceRef.targetModeDeclaration";
                    pdTargetModeDeclarationRef.TypeDescriptors.Add(IModeDeclarationObjectRefHelper.TypeDescriptor);
                    pdTargetModeDeclarationRef.LowerMultiplicity = 0;
                    pdTargetModeDeclarationRef.UpperMultiplicity = 1;
                    pdTargetModeDeclarationRef.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
