/*
 * Builds the cached type descriptor for IEcucImplementationConfigurationClass on first read.
 * Unlike the definition helpers, its realized list holds only itself and IAutosarObject. It
 * declares two properties, ConfigClass and ConfigVariant, each required exactly once. Neither
 * property attaches an element type descriptor, whereas the variant and value properties in the
 * other helpers do.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucImplementationConfigurationClassHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Assigning the field before the Add calls below makes the self-reference return
                // this instance rather than recurse into another build.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucImplementationConfigurationClass));
                    _typeDescriptor.XsdName = "IEcucImplementationConfigurationClass";
                    _typeDescriptor.QualifiedName = "EcucImplementationConfigurationClass";
                    _typeDescriptor.Description = "Specifies which ConfigurationClass this parameter has in the individual ConfigurationVariants. This element is removed from the specifications and therefore it shall not be used.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-enters the getter and gets the stored instance back, so the descriptor is
                    // its own first realized entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        // AddNew supplies the property entry that the following assignments fill
                        // in. The braces keep the local name private to this block.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "ConfigClass";
                        propertyDescriptor.XsdName = "CONFIG-CLASS";
                        propertyDescriptor.QualifiedName = "EcucImplementationConfigurationClass.configClass";
                        propertyDescriptor.Description = "Specifies the ConfigurationClass for the given ConfigurationVariant.";
                        // Lower and upper multiplicity are both 1, so exactly one ConfigClass
                        // value is expected.
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }

                    {
                        // Same shape as ConfigClass: exactly one value and no element type
                        // descriptor.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "ConfigVariant";
                        propertyDescriptor.XsdName = "CONFIG-VARIANT";
                        propertyDescriptor.QualifiedName = "EcucImplementationConfigurationClass.configVariant";
                        propertyDescriptor.Description = "Specifies the ConfigurationVariant the ConfigurationClass is specified for.";
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
