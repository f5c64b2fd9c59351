/*
 * Lazily builds and caches the descriptor for the PduTriggering object-reference interface. Its
 * one property, Dest, takes the PduTriggering descriptor from IPduTriggeringHelper as its value
 * type. The field is assigned before any setup, so the self-entry in the realized-interface list
 * reads back the same instance instead of recursing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IPduTriggeringObjectRefHelper
    {
        /// <summary>
        /// The cached descriptor; null until the first read of the getter.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPduTriggeringObjectRef));
                    _typeDescriptor.XsdName = "IPduTriggeringObjectRef";
                    _typeDescriptor.QualifiedName = "PduTriggeringRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PduTriggering";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry comes first and works without recursion only because the
                    // field was set just above. The three entries that follow read the generic
                    // reference and object descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduTriggeringObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor.Name = "Dest";
                    NewPropertyDescriptor.XsdName = "DEST";
                    // Dest sets no QualifiedName, unlike the model properties in the other
                    // helpers.
                    NewPropertyDescriptor.Description = "Attribute DEST.";
                    // Reading this value type builds the PduTriggering descriptor if it is not yet
                    // cached.
                    NewPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduTriggeringHelper.TypeDescriptor);
                    // With both bounds at 1, Dest is mandatory and single-valued.
                    NewPropertyDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
                    NewPropertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    NewPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
