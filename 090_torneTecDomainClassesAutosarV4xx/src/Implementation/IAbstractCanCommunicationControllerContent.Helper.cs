/*
 * Lazily builds the shared type descriptor for IAbstractCanCommunicationControllerContent and adds
 * one property, CanControllerAttributes. The descriptor realizes itself plus the
 * communication-controller content and object descriptors. The property accepts either of two
 * value types, so its TypeDescriptors list holds both the configuration descriptor and the
 * configuration-requirements descriptor, each taken from its helper's own lazily built descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractCanCommunicationControllerContentHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        ///  Gets the associated type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractCanCommunicationControllerContent));

                    _typeDescriptor.XsdName = "IAbstractCanCommunicationControllerContent";
                    // The qualified name is the same as the one used for
                    // IAbstractCanCommunicationController, while the XSD name keeps the Content
                    // suffix. The property's qualified name below is prefixed with this shared
                    // name.
                    _typeDescriptor.QualifiedName = "AbstractCanCommunicationController";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference works only because the field was assigned first; the
                    // getter returns that stored instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // now the properties
                    IPropertyDescriptor helperpropCanControllerAttributes = _typeDescriptor.PropertyDescriptors.AddNew();
                    helperpropCanControllerAttributes.Name = "CanControllerAttributes";
                    helperpropCanControllerAttributes.XsdName = "CAN-CONTROLLER-ATTRIBUTES";
                    helperpropCanControllerAttributes.QualifiedName = "AbstractCanCommunicationController.canControllerAttributes";
                    helperpropCanControllerAttributes.Description = "CAN Bit Timing configuration";
                    // With two entries in this list, the property is a choice: a value may be of
                    // the type described by either descriptor. The upper multiplicity of 1 still
                    // allows at most one value.
                    helperpropCanControllerAttributes.TypeDescriptors.Add(ICanControllerConfigurationHelper.TypeDescriptor);
                    helperpropCanControllerAttributes.TypeDescriptors.Add(ICanControllerConfigurationRequirementsHelper.TypeDescriptor);
                    helperpropCanControllerAttributes.LowerMultiplicity = 0;
                    helperpropCanControllerAttributes.UpperMultiplicity = 1;
                    helperpropCanControllerAttributes.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
