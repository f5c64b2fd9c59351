/*
 * Builds and caches the descriptor for a reference to a J1939 TP node, the type that the
 * connection's receiver and transmitter properties use. Its single property, Dest, is typed with
 * the node descriptor, which links each such reference to its target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class IJ1939TpNodeObjectRefHelper {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IJ1939TpNodeObjectRef));
                    _typeDescriptor.XsdName = "IJ1939TpNodeObjectRef";
                    _typeDescriptor.QualifiedName = "J1939TpNodeRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     J1939TpNode";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set here, so this read returns the descriptor under
                    // construction and it lists itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Dest";
                    propertyDescriptor1.XsdName = "DEST";
                    // No QualifiedName is set for Dest, unlike the properties of the other
                    // descriptors.
                    propertyDescriptor1.Description = "Attribute DEST.";
                    // Reading the node helper's getter here builds the node descriptor if nothing
                    // has built it yet.
                    propertyDescriptor1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939TpNodeHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 mean every such reference has exactly one
                    // destination.
                    propertyDescriptor1.LowerMultiplicity = 1;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                }

                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
