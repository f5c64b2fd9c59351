/*
 * Lazily builds and caches the descriptor for the object-reference interface that points at an
 * E2EProfileCompatibilityProps element. It realizes its own, the object-ref, ref and base object
 * descriptors. It defines a single Dest property whose target type is the descriptor from the E2E
 * props helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IE2EProfileCompatibilityPropsObjectRefHelper 
    {

        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before the realized-interface list so that the self-entry returns
                    // this instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IE2EProfileCompatibilityPropsObjectRef));
                    _typeDescriptor.XsdName = "IE2EProfileCompatibilityPropsObjectRef";
                    _typeDescriptor.QualifiedName = "E2EProfileCompatibilityPropsRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     E2EProfileCompatibilityProps";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileCompatibilityPropsObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // E2EProfileCompatibilityPropsRef.dest
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _Dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    _Dest.Name = "Dest";
                    _Dest.XsdName = "DEST";
                    _Dest.Description = "Attribute DEST.";
                    // E2EProfileCompatibilityPropsRef.dest
                    _Dest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileCompatibilityPropsHelper.TypeDescriptor);                    
                    // Bounds 1..1 make Dest mandatory and single-valued, unlike the optional 0..1
                    // properties of the other descriptors.
                    _Dest.LowerMultiplicity = 1;
                    _Dest.UpperMultiplicity = 1;
                    _Dest.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
