/*
 * Describes IAbstractCanCommunicationControllerAttributes with a lazily built, shared type
 * descriptor that also carries four property descriptors. Each property comes from
 * PropertyDescriptors.AddNew on the type descriptor and is then given a code name, an XSD element
 * name, a Type.property qualified name, a description, an allowed value type, a multiplicity and a
 * life-cycle status. The allowed value types come from the CanFD and CanXL configuration and
 * requirements helpers, whose TypeDescriptor getters run the first time this getter builds its
 * descriptor. All four properties are optional single values, so an instance may carry none, some
 * or all of them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractCanCommunicationControllerAttributesHelper
    {
        /// <summary>
        /// Cached descriptor. It stays null until TypeDescriptor is first read, and from then on
        /// the getter returns the same instance.
        /// </summary>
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
                    // The field is set before any realized interface or property is added. Because
                    // of that, the self-reference added just below sees a non-null field and gets
                    // this instance back instead of calling the getter again without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractCanCommunicationControllerAttributes));

                    _typeDescriptor.XsdName = "IAbstractCanCommunicationControllerAttributes";
                    _typeDescriptor.QualifiedName = "AbstractCanCommunicationControllerAttributes";
                    _typeDescriptor.Description = "For the configuration of the CanController parameters two different approaches can be used: # Providing exact values which are taken by the ECU developer (CanControllerConfiguration). # Providing ranges of values which are taken as requirements and have to be respected by the ECU developer (CanControllerConfigurationRequirements).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists this descriptor as one of its own realized interfaces. The getter call
                    // returns the instance assigned above, not a new one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // now the properties
                    IPropertyDescriptor helperpropCanControllerFdAttributes = _typeDescriptor.PropertyDescriptors.AddNew();
                    helperpropCanControllerFdAttributes.Name = "CanControllerFdAttributes";
                    helperpropCanControllerFdAttributes.XsdName = "CAN-CONTROLLER-FD-ATTRIBUTES";
                    helperpropCanControllerFdAttributes.QualifiedName = "AbstractCanCommunicationControllerAttributes.canControllerFdAttributes";
                    helperpropCanControllerFdAttributes.Description = "Bit timing related configuration of a CAN controller for payload and CRC of a CanFD frame. If this element exists the controller supports CanFD frames and the ECU developer shall take these values for the configuration of the CanFD controller.";
                    helperpropCanControllerFdAttributes.TypeDescriptors.Add(ICanControllerFdConfigurationHelper.TypeDescriptor);
                    // Multiplicity 0 to 1 means the element may be absent or may appear once. The
                    // CanFD requirements property and both CanXL properties below use the same
                    // bounds.
                    helperpropCanControllerFdAttributes.LowerMultiplicity = 0;
                    helperpropCanControllerFdAttributes.UpperMultiplicity = 1;
                    helperpropCanControllerFdAttributes.LifeCycleStatus = "valid";

                    // Holds ranges rather than exact values. Its value type therefore comes from
                    // the requirements helper instead of the configuration helper used for
                    // CanControllerFdAttributes.
                    IPropertyDescriptor helperpropCanControllerFdRequirements = _typeDescriptor.PropertyDescriptors.AddNew();
                    helperpropCanControllerFdRequirements.Name = "CanControllerFdRequirements";
                    helperpropCanControllerFdRequirements.XsdName = "CAN-CONTROLLER-FD-REQUIREMENTS";
                    helperpropCanControllerFdRequirements.QualifiedName = "AbstractCanCommunicationControllerAttributes.canControllerFdRequirements";
                    helperpropCanControllerFdRequirements.Description = "Additional CanFD ranges of the bit timing related configuration of a CanFD controller. If this element exists the controller supports CanFD frames and the ECU developer shall take these ranges as requirements for the configuration of the CanFD controller.";
                    helperpropCanControllerFdRequirements.TypeDescriptors.Add(ICanControllerFdConfigurationRequirementsHelper.TypeDescriptor);
                    helperpropCanControllerFdRequirements.LowerMultiplicity = 0;
                    helperpropCanControllerFdRequirements.UpperMultiplicity = 1;
                    helperpropCanControllerFdRequirements.LifeCycleStatus = "valid";

                    // The CanXL pair mirrors the CanFD pair above, with the XL configuration
                    // helper and the XL requirements helper as the value types.
                    IPropertyDescriptor helperpropCanControllerXlAttributes = _typeDescriptor.PropertyDescriptors.AddNew();
                    helperpropCanControllerXlAttributes.Name = "CanControllerXlAttributes";
                    helperpropCanControllerXlAttributes.XsdName = "CAN-CONTROLLER-XL-ATTRIBUTES";
                    helperpropCanControllerXlAttributes.QualifiedName = "AbstractCanCommunicationControllerAttributes.canControllerXlAttributes";
                    helperpropCanControllerXlAttributes.Description = "Bit timing related configuration of a CAN controller for payload and CRC of a CanXL frame. If this element exists the controller supports CanXL frames and the ECU developer shall take these values for the configuration of the CanXL controller.";
                    helperpropCanControllerXlAttributes.TypeDescriptors.Add(ICanControllerXlConfigurationHelper.TypeDescriptor);
                    helperpropCanControllerXlAttributes.LowerMultiplicity = 0;
                    helperpropCanControllerXlAttributes.UpperMultiplicity = 1;
                    helperpropCanControllerXlAttributes.LifeCycleStatus = "valid";

                    IPropertyDescriptor helperpropCanControllerXlRequirements = _typeDescriptor.PropertyDescriptors.AddNew();
                    helperpropCanControllerXlRequirements.Name = "CanControllerXlRequirements";
                    helperpropCanControllerXlRequirements.XsdName = "CAN-CONTROLLER-XL-REQUIREMENTS";
                    helperpropCanControllerXlRequirements.QualifiedName = "AbstractCanCommunicationControllerAttributes.canControllerXlRequirements";
                    helperpropCanControllerXlRequirements.Description = "Additional CanXL ranges of the bit timing related configuration of a CanXL controller. If this element exists the controller supports CanXL frames and the ECU developer shall take these ranges as requirements for the configuration of the CanXL controller.";
                    // If no earlier call has read this helper's TypeDescriptor, reading it here
                    // builds that descriptor now. A single first read of this getter can therefore
                    // set up several other descriptors in turn.
                    helperpropCanControllerXlRequirements.TypeDescriptors.Add(ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor);
                    helperpropCanControllerXlRequirements.LowerMultiplicity = 0;
                    helperpropCanControllerXlRequirements.UpperMultiplicity = 1;
                    helperpropCanControllerXlRequirements.LifeCycleStatus = "valid";
                }

                // Later reads skip the whole block and return the cached instance with its four
                // properties already attached.
                return _typeDescriptor;
            }
        }
    }
}
