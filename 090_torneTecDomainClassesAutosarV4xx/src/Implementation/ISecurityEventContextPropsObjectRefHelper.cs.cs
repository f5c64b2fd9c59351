/*
 * Builds the descriptor of the ISecurityEventContextPropsObjectRef interface lazily and caches it.
 * It is a reference type whose one property, Dest, points at the descriptor from
 * ISecurityEventContextPropsHelper. The first read creates and stores the descriptor, then fills
 * its realized interfaces and the Dest property; later reads return the same object.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    public class ISecurityEventContextPropsObjectRefHelper
    {
        
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Stored before it is populated, so the self-add below returns this instance
                    // rather than recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecurityEventContextPropsObjectRef));
                    _typeDescriptor.XsdName = "ISecurityEventContextPropsObjectRef";
                    _typeDescriptor.QualifiedName = "SecurityEventContextPropsRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SecurityEventContextPr" +
                        "ops";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Dest is required and single, 1..1, and it is the only property in these
                    // helpers with no QualifiedName set.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor0.Name = "Dest";
                    propertyDescriptor0.XsdName = "DEST";
                    propertyDescriptor0.Description = "Attribute DEST.";
                    // Reading this builds the ISecurityEventContextProps descriptor if nothing has
                    // built it yet.
                    propertyDescriptor0.TypeDescriptors.Add(ISecurityEventContextPropsHelper.TypeDescriptor);
                    propertyDescriptor0.LowerMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor0.UpperMultiplicity = new System.Nullable<int>(1);
                    propertyDescriptor0.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
