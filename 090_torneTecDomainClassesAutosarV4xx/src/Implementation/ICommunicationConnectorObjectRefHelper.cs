/*
 * Describes the reference interface ICommunicationConnectorObjectRef through a static descriptor
 * built on first read and reused afterwards. The descriptor lists four realized interfaces
 * including itself. Its single required Dest property accepts six connector types, one from each
 * connector helper named below.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    
    
    /// <summary>
    /// There are no comments for ICommunicationConnectorObjectRefHelper in the schema.
    /// </summary>
    public class ICommunicationConnectorObjectRefHelper
    {
        
        /// <summary>
        /// Null until the first build and left untouched after it by this class.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the corresponding type descriptor.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Later reads skip the build through this null test.
                if ((_typeDescriptor == null))
                {
                    // The descriptor is stored before the self-entry in the interface list reads
                    // TypeDescriptor, so that read returns this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICommunicationConnectorObjectRef));
                    _typeDescriptor.XsdName = "ICommunicationConnectorObjectRef";
                    // The qualified name ends in "Ref", while the XSD name keeps the full
                    // interface name.
                    _typeDescriptor.QualifiedName = "CommunicationConnectorRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CanCommunicationConn" +
                        "ector     EthernetCommunicationConnector     FlexrayCommunicationConnector     L" +
                        "inCommunicationConnector     TtcanCommunicationConnector     UserDefinedCommunica" +
                        "tionConnector";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TempPropertyDesc1;
                    TempPropertyDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // As in the cluster reference helper, Dest is given no QualifiedName.
                    TempPropertyDesc1.Name = "Dest";
                    TempPropertyDesc1.XsdName = "DEST";
                    TempPropertyDesc1.Description = "Attribute DEST.";
                    // Six target types are added, and the description above lists the same six
                    // connectors. A target added or removed here needs the matching change in that
                    // text.
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.ICanCommunicationConnectorHelper.TypeDescriptor);
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.IEthernetCommunicationConnectorHelper.TypeDescriptor);
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.IFlexrayCommunicationConnectorHelper.TypeDescriptor);
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.ILinCommunicationConnectorHelper.TypeDescriptor);
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.ITtcanCommunicationConnectorHelper.TypeDescriptor);
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.IUserDefinedCommunicationConnectorHelper.TypeDescriptor);
                    // The multiplicity is 1..1, so each reference must have exactly one
                    // destination.
                    TempPropertyDesc1.LowerMultiplicity = 1;
                    TempPropertyDesc1.UpperMultiplicity = 1;
                    TempPropertyDesc1.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
#pragma warning restore 1591
