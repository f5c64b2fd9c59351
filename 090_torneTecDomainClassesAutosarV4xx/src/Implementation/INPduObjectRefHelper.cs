/*
 * Builds and caches the descriptor for the INPduObjectRef reference interface. It records that the
 * interface realizes itself and three reference and base descriptors, and it declares one
 * property, Dest. Dest is typed by INPduHelper's descriptor, so the first read here also builds
 * that record if nothing has built it yet.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for object reference. Valid target types are:     NPdu
    /// </summary>

    public class INPduObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INPduObjectRef));
                    _typeDescriptor.XsdName = "INPduObjectRef";
                    _typeDescriptor.QualifiedName = "NPduRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     NPdu";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The field was assigned just above, so this returns the record under
                    // construction and does not recurse.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // AddNew creates the property entry inside this descriptor's list. The lines
                    // that follow only configure that entry, since nothing adds it again.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Dest";
                    propertyDescriptor1.XsdName = "DEST";
                    propertyDescriptor1.Description = @"Attribute DEST.";
                    // Links the reference to its target type. Reading INPduHelper.TypeDescriptor
                    // runs that helper's one-time build if it has not run yet.
                    propertyDescriptor1.TypeDescriptors.Add(INPduHelper.TypeDescriptor);
                    // A lower and upper multiplicity of 1 make Dest mandatory and single: each
                    // reference has exactly one target.
                    propertyDescriptor1.LowerMultiplicity = 1;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";


                }
                return _typeDescriptor;
            }
        }


    }
}
