/*
 * Builds, on first access, one shared descriptor for the referrable-object reference type and
 * caches it in a static field. It records the type's schema name, interface status and realized
 * interfaces, plus one required reference property named Dest.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class IReferrableObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    
        /// <summary>
        /// Type descriptor for IReferrableObjectRef.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Later reads return the cached instance unchanged, so the setup below runs only
                // while the field is null.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IReferrableObjectRef));
                    _typeDescriptor.XsdName = "IReferrableObjectRef";
                    _typeDescriptor.QualifiedName = "ReferrableObjectRef";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter re-enters here and returns the field, which was already assigned,
                    // so the descriptor lists itself without recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew both creates the property descriptor and attaches it to this type.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.TypeDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    // With both bounds set to 1, Dest must occur exactly once.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
