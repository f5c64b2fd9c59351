/*
 * Lazily builds and caches the descriptor for the ITpPort interface, which realizes itself and the
 * base object interface. It defines two properties, DynamicallyAssigned and PortNumber, in that
 * order. Neither property is given element type descriptors, and only DynamicallyAssigned is
 * marked obsolete.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITpPortHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITpPort));
                    _typeDescriptor.XsdName = "ITpPort";
                    _typeDescriptor.QualifiedName = "TpPort";
                    _typeDescriptor.Description = "Dynamic or direct assignment of a PortNumber.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The same local variable is reused for both properties. Each AddNew call
                    // appends a fresh descriptor, and the assignments after it fill only that
                    // descriptor.
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DynamicallyAssigned";
                    propertyDescriptor.XsdName = "DYNAMICALLY-ASSIGNED";
                    propertyDescriptor.QualifiedName = "TpPort.dynamicallyAssigned";
                    // The description text and the LifeCycleStatus value of obsolete, set below,
                    // both mark this property as obsolete.
                    propertyDescriptor.Description = "Indicates whether the source port is dynamically assigned. [LifeCycleStatus = OBSOLETE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "obsolete";
                    // The second AddNew places PortNumber after DynamicallyAssigned in the
                    // property list.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "PortNumber";
                    propertyDescriptor.XsdName = "PORT-NUMBER";
                    propertyDescriptor.QualifiedName = "TpPort.portNumber";
                    propertyDescriptor.Description = "Port Number.";
                    // The bounds of 0 and 1 make PortNumber optional and single-valued; its
                    // life-cycle status stays valid.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
