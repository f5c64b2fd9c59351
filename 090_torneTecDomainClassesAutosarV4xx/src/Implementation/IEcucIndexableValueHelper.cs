/*
 * Creates on first read, then reuses, the type descriptor for IEcucIndexableValue. It realizes
 * itself and IAutosarObject and declares one optional Index property. The
 * IEcucInstanceReferenceValue helper adds this descriptor to its realized list, so the first read
 * of that helper also builds this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucIndexableValueHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The field is set before the Add calls, so the self-reference below returns the
                // instance being built.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucIndexableValue));
                    _typeDescriptor.XsdName = "IEcucIndexableValue";
                    _typeDescriptor.QualifiedName = "EcucIndexableValue";
                    _typeDescriptor.Description = "Used to support the specification of ordering of parameter values.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The nested getter read returns the stored object, so the descriptor is
                    // listed first among its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Index";
                        propertyDescriptor.XsdName = "INDEX";
                        propertyDescriptor.QualifiedName = "EcucIndexableValue.index";
                        propertyDescriptor.Description = "Used to support the specification of ordering of parameter values.";
                        // Lower 0 and upper 1: Index may be absent or given once. No element type
                        // descriptor is attached.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
