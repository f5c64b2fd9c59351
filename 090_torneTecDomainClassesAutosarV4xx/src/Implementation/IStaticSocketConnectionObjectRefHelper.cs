/*
 * Builds the metadata descriptor for the StaticSocketConnection object-reference interface: its
 * names, description, status, the interfaces it realizes and its one DEST property. The descriptor
 * is built on the first read of TypeDescriptor and kept in a static field, so every later caller
 * gets the same instance. That first read also builds the descriptor of each helper it references,
 * if that descriptor does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IStaticSocketConnectionObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The field is assigned before any setup step, so the self-reference further down
                // reads back this same object instead of starting construction again.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IStaticSocketConnectionObjectRef));
                    _typeDescriptor.XsdName = "IStaticSocketConnectionObjectRef";
                    _typeDescriptor.QualifiedName = @"StaticSocketConnectionRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     StaticSocketConnection";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // This read happens while the field is already non-null, so the descriptor
                    // lists itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Dest";
                        propertyDescriptor.XsdName = "DEST";
                        propertyDescriptor.Description = @"Attribute DEST.";
                        // DEST is typed by the StaticSocketConnection descriptor. Its 1..1
                        // multiplicity means exactly one target must be present.
                        propertyDescriptor.TypeDescriptors.Add(IStaticSocketConnectionHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }

                // Reads after the first skip the setup block and return the cached instance.
                return _typeDescriptor;
            }
        }
    }
}
