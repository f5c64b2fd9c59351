/*
 * Lazily builds, once, the descriptor for IEcucAbstractConfigurationClass, which pairs a
 * configuration class with the configuration variant it applies to. As in the other helpers, the
 * instance is stored in the static field before it is filled, so its self-entry returns that
 * instance without recursing. It realizes only itself and the base AutosarObject interface, and it
 * has two optional single-valued properties with no value type set here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucAbstractConfigurationClassHelper
    {
        public IEcucAbstractConfigurationClassHelper()
        {
        }

        #region Type Descriptor
        /// <summary>
        /// Stays null until the first read; afterwards it holds the one instance every caller gets.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                        typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucAbstractConfigurationClass));
                    _typeDescriptor.XsdName = "IEcucAbstractConfigurationClass";
                    _typeDescriptor.QualifiedName = "EcucAbstractConfigurationClass";
                    _typeDescriptor.Description = "Specifies the ValueConfigurationClass of a parameter/reference or the MultiplicityConfigurationClass of a parameter/reference or a container for each ConfigurationVariant of the EcucModuleDef.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry first; the field is already assigned, so this read does not
                    // repeat the setup.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractConfigurationClassHelper.TypeDescriptor);
                    // Besides itself it realizes only the Foundation AutosarObject interface, with
                    // no Identifiable or Referrable chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property;
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    // ConfigClass and ConfigVariant form a pair: the class is the one that applies
                    // to the variant named by the second property.
                    property.Name = "ConfigClass";
                    property.XsdName = "CONFIG-CLASS";
                    property.QualifiedName = "EcucAbstractConfigurationClass.configClass";
                    property.Description = "Specifies the ConfigurationClass for the given ConfigurationVariant.";
                    // Both properties are optional and single-valued, so either may be absent even
                    // though they describe a pair.
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "ConfigVariant";
                    property.XsdName = "CONFIG-VARIANT";
                    property.QualifiedName = "EcucAbstractConfigurationClass.configVariant";
                    property.Description = "Specifies the ConfigurationVariant the ConfigurationClass is specified for.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
