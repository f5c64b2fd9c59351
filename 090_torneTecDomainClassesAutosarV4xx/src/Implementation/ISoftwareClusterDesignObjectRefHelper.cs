/*
 * Builds the descriptor for the reference interface whose only property, Dest, points at a
 * software-cluster design, and keeps it after the first read. The descriptor realizes itself, the
 * object-reference and reference interfaces, and the base-object interface. Dest is typed by the
 * descriptor that ISoftwareClusterDesignHelper builds, so the first read here also builds that
 * design descriptor, and the chain of helpers it reads, if they are not built yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    
    /// <summary>
    /// Helper implementation for ISoftwareClusterDesignObjectRef.
    /// </summary>
    public class ISoftwareClusterDesignObjectRefHelper {
        
        /// <summary>
        /// Null until the first read; after that it is the shared descriptor returned to every
        /// caller.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Exposes the type descriptor for ISoftwareClusterDesignObjectRef.
        ///
        /// <para>[UML note: Interface for object reference. Valid target types are:     SoftwareClusterDesign  ]</para>
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISoftwareClusterDesignObjectRef));
                    _typeDescriptor.XsdName = "ISoftwareClusterDesignObjectRef";
                    // QualifiedName drops the leading "I" and the "Object" in "ObjectRef", giving
                    // "SoftwareClusterDesignRef", while XsdName keeps the full interface name.
                    _typeDescriptor.QualifiedName = "SoftwareClusterDesignRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SoftwareClusterDesign";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set at this point, so this self-reference returns the
                    // same instance instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Dest sets no QualifiedName, unlike the design's properties. Its 1..1
                    // multiplicity makes it the only mandatory property in these descriptors: a
                    // reference must always have exactly one target.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOfDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorOfDest.Name = "Dest";
                    propertyDescriptorOfDest.XsdName = "DEST";
                    propertyDescriptorOfDest.Description = "Attribute DEST.";
                    // The allowed target is the design descriptor, which does not point back at
                    // this reference descriptor, so building one does not loop into the other.
                    propertyDescriptorOfDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoftwareClusterDesignHelper.TypeDescriptor);
                    propertyDescriptorOfDest.LowerMultiplicity = 1;
                    propertyDescriptorOfDest.UpperMultiplicity = 1;
                    propertyDescriptorOfDest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
