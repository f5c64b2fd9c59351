/*
 * Lazily builds the one shared descriptor for references to a FlexRay communication connector. It
 * names the reference interface and lists the reference and object interfaces it realizes. It also
 * adds a DEST property whose single allowed target type is the descriptor from
 * IFlexrayCommunicationConnectorHelper. The first read builds and caches the descriptor, and later
 * reads return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml.Serialization;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class IFlexrayCommunicationConnectorObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the self entry below is read, so that nested read returns
                    // this instance and does not recurse.
                    _typeDescriptor = new TypeDescriptor(typeof(IFlexrayCommunicationConnectorObjectRef));
                    _typeDescriptor.XsdName = "IFlexrayCommunicationConnectorObjectRef";
                    _typeDescriptor.QualifiedName = "FlexrayCommunicationConnectorRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     FlexrayCommunicationConnector";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor current = _typeDescriptor.PropertyDescriptors.AddNew();
                    current.Name = "Dest";
                    current.XsdName = "DEST";
                    current.Description = "Attribute DEST.";
                    // This read triggers the connector descriptor's own first-use build if nothing
                    // has read it yet. By the time this line returns, that descriptor's three
                    // properties are set up.
                    current.TypeDescriptors.Add(IFlexrayCommunicationConnectorHelper.TypeDescriptor);
                    // A reference holds exactly one target, the same as the cluster reference.
                    current.LowerMultiplicity = 1;
                    current.UpperMultiplicity = 1;
                    current.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
