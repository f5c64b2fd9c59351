/*
 * Lazily builds and caches the descriptor for the PerInstanceMemory object-reference interface.
 * Its one property, Dest, is a mandatory single value typed by the descriptor from
 * IPerInstanceMemoryHelper. The field is assigned before the realized-interface list is filled, so
 * the self-entry returns the same instance instead of recursing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IPerInstanceMemoryObjectRefHelper
    {
        /// <summary>
        /// The cached descriptor; null until the first read of the getter.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPerInstanceMemoryObjectRef));
                    _typeDescriptor.XsdName = "IPerInstanceMemoryObjectRef";
                    _typeDescriptor.QualifiedName = "PerInstanceMemoryRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PerInstanceMemory";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry first, then the generic object-reference, reference and object
                    // descriptors, four entries in all.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPerInstanceMemoryObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor.Name = "Dest";
                    NewPropertyDescriptor.XsdName = "DEST";
                    // Dest carries no QualifiedName, only Name, XsdName and a description.
                    NewPropertyDescriptor.Description = "Attribute DEST.";
                    // Reading this value type builds the full PerInstanceMemory descriptor, with
                    // its ten realized interfaces and four properties, if it is not yet cached.
                    NewPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPerInstanceMemoryHelper.TypeDescriptor);
                    // A multiplicity of 1..1 makes Dest required and single.
                    NewPropertyDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
                    NewPropertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    NewPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
