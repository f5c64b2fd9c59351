/*
 * Builds, on first read, a cached descriptor for the IApplicationArrayElementObjectRef interface.
 * The descriptor records the interface's XSD and qualified names, its description, the interfaces
 * it realizes and one property, Dest. Dest must hold exactly one value typed by the
 * IApplicationArrayElementHelper descriptor. The static field is filled once, and every later read
 * returns that same object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IApplicationArrayElementObjectRefHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then holds the single shared descriptor for
        /// this interface.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before any other helper getter is read. A chain of getters
                    // that loops back here then receives this partly built object instead of
                    // recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IApplicationArrayElementObjectRef));
                    _typeDescriptor.XsdName = "IApplicationArrayElementObjectRef";
                    _typeDescriptor.QualifiedName = "ApplicationArrayElementRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ApplicationArrayElement";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here returns the field assigned above, so the
                    // descriptor lists itself among the interfaces it realizes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDesc0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc0.Name = "Dest";
                    propertyDesc0.XsdName = "DEST";
                    propertyDesc0.Description = @"Attribute DEST.";
                    propertyDesc0.TypeDescriptors.Add(IApplicationArrayElementHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 make Dest mandatory and single-valued.
                    propertyDesc0.LowerMultiplicity = 1;
                    propertyDesc0.UpperMultiplicity = 1;
                    propertyDesc0.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
