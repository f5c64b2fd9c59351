/*
 * Lazily builds, once, the descriptor for the reference interface whose target is an E2E profile
 * configuration. Its single Dest property is typed by
 * IE2EProfileConfigurationHelper.TypeDescriptor, so reading this descriptor first also builds that
 * one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IE2EProfileConfigurationObjectRefHelper
    {
        public IE2EProfileConfigurationObjectRefHelper()
        {
        }

        #region Type Descriptor
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                        typeof(torneTec.DomainClasses.Autosar.V4xx.IE2EProfileConfigurationObjectRef));
                    _typeDescriptor.XsdName = "IE2EProfileConfigurationObjectRef";
                    _typeDescriptor.QualifiedName = "E2EProfileConfigurationRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     E2EProfileConfiguration";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This self-entry reads the field already assigned above, so it returns the
                    // same instance instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileConfigurationObjectRefHelper.TypeDescriptor);
                    // A reference realizes the object-reference and Ref interfaces, not the
                    // Identifiable and Referrable chain that the configuration itself has.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property;
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "Dest";
                    // Unlike every other property in these helpers, Dest gets no QualifiedName
                    // here.
                    property.XsdName = "DEST";
                    property.Description = "Attribute DEST.";
                    property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileConfigurationHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 make Dest required and single, so a reference
                    // names exactly one target.
                    property.LowerMultiplicity = 1;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
