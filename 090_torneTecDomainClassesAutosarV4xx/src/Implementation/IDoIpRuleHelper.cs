/*
 * Produces on first access a cached metadata record for the DoIP rule interface, a generic
 * firewall rule. The type and all nine of its properties carry the life cycle status "candidate".
 * Unlike the other DoIP helpers here, its realized-interface list holds only itself and the
 * AUTOSAR object root, with no identifiable or referrable entries. Each property is optional and
 * single-valued and has no type descriptor attached, so the record fixes names, schema elements
 * and multiplicity but not value types. The filter meanings are carried only in description
 * strings, and nothing in this code compares messages.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpRuleHelper
    {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The build runs only while the field is null; after that, the getter just returns the
        // field.
        if( _typeDescriptor == null )
        {
        // This "candidate" status matches the status set on every property below and the marker
        // text at the end of each description. Changing one without the others makes them
        // disagree.
        _typeDescriptor = new TypeDescriptor( typeof( IDoIpRule ) )
{
XsdName = "IDoIpRule",
QualifiedName = "DoIpRule",
Description = "Configuration of a generic firewall rule",
IsInterface = true,
LifeCycleStatus = "candidate",
};
// Reading TypeDescriptor inside its own getter returns the field just assigned. The record
// therefore lists itself, and the call does not recurse further.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

// Destination and source filters come as min/max pairs. The descriptions make max an inclusive
// upper bound and min an inclusive lower bound on the header address.
var pDestinationMaxAddress = _typeDescriptor.PropertyDescriptors.AddNew();
pDestinationMaxAddress.Name = "DestinationMaxAddress";
pDestinationMaxAddress.XsdName = "DESTINATION-MAX-ADDRESS";
pDestinationMaxAddress.QualifiedName = "DoIpRule.destinationMaxAddress";
pDestinationMaxAddress.Description = "Filter to match DoIP messages in which the destinationAddress is smaller or equal than destinationMaxAddress. [LifeCycleStatus = CANDIDATE!!!]";
// Every filter uses multiplicity 0 to 1, so a rule may leave out any of them.
pDestinationMaxAddress.LowerMultiplicity = 0;
pDestinationMaxAddress.UpperMultiplicity = 1;
pDestinationMaxAddress.LifeCycleStatus = "candidate";

var pDestinationMinAddress = _typeDescriptor.PropertyDescriptors.AddNew();
pDestinationMinAddress.Name = "DestinationMinAddress";
pDestinationMinAddress.XsdName = "DESTINATION-MIN-ADDRESS";
pDestinationMinAddress.QualifiedName = "DoIpRule.destinationMinAddress";
pDestinationMinAddress.Description = "Filter to match DoIP messages in which the destinationAddress is greater or equal than destinationMinAddress. [LifeCycleStatus = CANDIDATE!!!]";
pDestinationMinAddress.LowerMultiplicity = 0;
pDestinationMinAddress.UpperMultiplicity = 1;
pDestinationMinAddress.LifeCycleStatus = "candidate";

// Inverse protocol version, payload length, payload type and protocol version are each described
// as an exact match on a DoIP header field, not as a range.
var pInverseProtocolVersion = _typeDescriptor.PropertyDescriptors.AddNew();
pInverseProtocolVersion.Name = "InverseProtocolVersion";
pInverseProtocolVersion.XsdName = "INVERSE-PROTOCOL-VERSION";
pInverseProtocolVersion.QualifiedName = "DoIpRule.inverseProtocolVersion";
pInverseProtocolVersion.Description = "Filter to match DoIP messages in which the inverseprotocolVersion in the DoIP header matches. [LifeCycleStatus = CANDIDATE!!!]";
pInverseProtocolVersion.LowerMultiplicity = 0;
pInverseProtocolVersion.UpperMultiplicity = 1;
pInverseProtocolVersion.LifeCycleStatus = "candidate";

var pPayloadLength = _typeDescriptor.PropertyDescriptors.AddNew();
pPayloadLength.Name = "PayloadLength";
pPayloadLength.XsdName = "PAYLOAD-LENGTH";
pPayloadLength.QualifiedName = "DoIpRule.payloadLength";
pPayloadLength.Description = "Filter to match DoIP messages in which the payloadLength in the DoIP header matches. [LifeCycleStatus = CANDIDATE!!!]";
pPayloadLength.LowerMultiplicity = 0;
pPayloadLength.UpperMultiplicity = 1;
pPayloadLength.LifeCycleStatus = "candidate";

var pPayloadType = _typeDescriptor.PropertyDescriptors.AddNew();
pPayloadType.Name = "PayloadType";
pPayloadType.XsdName = "PAYLOAD-TYPE";
pPayloadType.QualifiedName = "DoIpRule.payloadType";
pPayloadType.Description = "Filter to match DoIP messages in which the payloadType in the DoIP header matches. [LifeCycleStatus = CANDIDATE!!!]";
pPayloadType.LowerMultiplicity = 0;
pPayloadType.UpperMultiplicity = 1;
pPayloadType.LifeCycleStatus = "candidate";

var pProtocolVersion = _typeDescriptor.PropertyDescriptors.AddNew();
pProtocolVersion.Name = "ProtocolVersion";
pProtocolVersion.XsdName = "PROTOCOL-VERSION";
pProtocolVersion.QualifiedName = "DoIpRule.protocolVersion";
pProtocolVersion.Description = "Filter to match DoIP messages in which the protocolVersion in the DoIP header matches. [LifeCycleStatus = CANDIDATE!!!]";
pProtocolVersion.LowerMultiplicity = 0;
pProtocolVersion.UpperMultiplicity = 1;
pProtocolVersion.LifeCycleStatus = "candidate";

// The source bounds mirror the destination pair above but are described against the sourceAddress
// instead.
var pSourceMaxAddress = _typeDescriptor.PropertyDescriptors.AddNew();
pSourceMaxAddress.Name = "SourceMaxAddress";
pSourceMaxAddress.XsdName = "SOURCE-MAX-ADDRESS";
pSourceMaxAddress.QualifiedName = "DoIpRule.sourceMaxAddress";
pSourceMaxAddress.Description = "Filter to match DoIP messages in which the sourceAddress is smaller or equal than sourceMaxAddress. [LifeCycleStatus = CANDIDATE!!!]";
pSourceMaxAddress.LowerMultiplicity = 0;
pSourceMaxAddress.UpperMultiplicity = 1;
pSourceMaxAddress.LifeCycleStatus = "candidate";

var pSourceMinAddress = _typeDescriptor.PropertyDescriptors.AddNew();
pSourceMinAddress.Name = "SourceMinAddress";
pSourceMinAddress.XsdName = "SOURCE-MIN-ADDRESS";
pSourceMinAddress.QualifiedName = "DoIpRule.sourceMinAddress";
pSourceMinAddress.Description = "Filter to match DoIP messages in which the sourceAddress is greater or equal than sourceMinAddress.. [LifeCycleStatus = CANDIDATE!!!]";
pSourceMinAddress.LowerMultiplicity = 0;
pSourceMinAddress.UpperMultiplicity = 1;
pSourceMinAddress.LifeCycleStatus = "candidate";

// UdsService is the only filter described as matching message content rather than a header field.
var pUdsService = _typeDescriptor.PropertyDescriptors.AddNew();
pUdsService.Name = "UdsService";
pUdsService.XsdName = "UDS-SERVICE";
pUdsService.QualifiedName = "DoIpRule.udsService";
pUdsService.Description = "Filter to match DoIP messages that contain the udsService. [LifeCycleStatus = CANDIDATE!!!]";
pUdsService.LowerMultiplicity = 0;
pUdsService.UpperMultiplicity = 1;
pUdsService.LifeCycleStatus = "candidate";

        }
        // Returns the shared record, whose nine property records stay in the order they were
        // added.
        return _typeDescriptor;
      }
    }
    }
}
