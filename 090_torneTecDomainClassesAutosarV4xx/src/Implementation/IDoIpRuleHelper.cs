using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Lazily builds and caches the descriptor for IDoIpRule. The type and all of its properties
    /// are in "candidate" status, not "valid".
    /// </summary>
    public class IDoIpRuleHelper
    {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if( _typeDescriptor == null )
        {
        // The field is assigned first, so the self-add below gets this instance back rather than
        // recursing.
        _typeDescriptor = new TypeDescriptor( typeof( IDoIpRule ) )
{
XsdName = "IDoIpRule",
QualifiedName = "DoIpRule",
Description = "Configuration of a generic firewall rule",
IsInterface = true,
LifeCycleStatus = "candidate",
};
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
// Only the base object interface is realized, so a rule is not identifiable or referrable.
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

// Every filter is optional, with multiplicity 0..1.
var item0 = _typeDescriptor.PropertyDescriptors.AddNew();
// The maximum and minimum pairs bound a range inclusively. For example, min 0x0E00 with max 0x0EFF
// matches addresses from 0x0E00 through 0x0EFF.
item0.Name = "DestinationMaxAddress";
item0.XsdName = "DESTINATION-MAX-ADDRESS";
item0.QualifiedName = "DoIpRule.destinationMaxAddress";
item0.Description = "Filter to match DoIP messages in which the destinationAddress is smaller or equal than destinationMaxAddress. [LifeCycleStatus = CANDIDATE!!!]";
item0.LowerMultiplicity = 0;
item0.UpperMultiplicity = 1;
item0.LifeCycleStatus = "candidate";

var item1 = _typeDescriptor.PropertyDescriptors.AddNew();
item1.Name = "DestinationMinAddress";
item1.XsdName = "DESTINATION-MIN-ADDRESS";
item1.QualifiedName = "DoIpRule.destinationMinAddress";
item1.Description = "Filter to match DoIP messages in which the destinationAddress is greater or equal than destinationMinAddress. [LifeCycleStatus = CANDIDATE!!!]";
item1.LowerMultiplicity = 0;
item1.UpperMultiplicity = 1;
item1.LifeCycleStatus = "candidate";

var item2 = _typeDescriptor.PropertyDescriptors.AddNew();
// This is matched against the inverse protocol version field of the DoIP header, separately from
// ProtocolVersion.
item2.Name = "InverseProtocolVersion";
item2.XsdName = "INVERSE-PROTOCOL-VERSION";
item2.QualifiedName = "DoIpRule.inverseProtocolVersion";
item2.Description = "Filter to match DoIP messages in which the inverseprotocolVersion in the DoIP header matches. [LifeCycleStatus = CANDIDATE!!!]";
item2.LowerMultiplicity = 0;
item2.UpperMultiplicity = 1;
item2.LifeCycleStatus = "candidate";

// PayloadLength, PayloadType and ProtocolVersion are each compared for equality with the matching
// DoIP header field.
var item3 = _typeDescriptor.PropertyDescriptors.AddNew();
item3.Name = "PayloadLength";
item3.XsdName = "PAYLOAD-LENGTH";
item3.QualifiedName = "DoIpRule.payloadLength";
item3.Description = "Filter to match DoIP messages in which the payloadLength in the DoIP header matches. [LifeCycleStatus = CANDIDATE!!!]";
item3.LowerMultiplicity = 0;
item3.UpperMultiplicity = 1;
item3.LifeCycleStatus = "candidate";

var item4 = _typeDescriptor.PropertyDescriptors.AddNew();
item4.Name = "PayloadType";
item4.XsdName = "PAYLOAD-TYPE";
item4.QualifiedName = "DoIpRule.payloadType";
item4.Description = "Filter to match DoIP messages in which the payloadType in the DoIP header matches. [LifeCycleStatus = CANDIDATE!!!]";
item4.LowerMultiplicity = 0;
item4.UpperMultiplicity = 1;
item4.LifeCycleStatus = "candidate";

var item5 = _typeDescriptor.PropertyDescriptors.AddNew();
item5.Name = "ProtocolVersion";
item5.XsdName = "PROTOCOL-VERSION";
item5.QualifiedName = "DoIpRule.protocolVersion";
item5.Description = "Filter to match DoIP messages in which the protocolVersion in the DoIP header matches. [LifeCycleStatus = CANDIDATE!!!]";
item5.LowerMultiplicity = 0;
item5.UpperMultiplicity = 1;
item5.LifeCycleStatus = "candidate";

var item6 = _typeDescriptor.PropertyDescriptors.AddNew();
// The source address bounds work the same way as the destination bounds, and both ends are
// inclusive.
item6.Name = "SourceMaxAddress";
item6.XsdName = "SOURCE-MAX-ADDRESS";
item6.QualifiedName = "DoIpRule.sourceMaxAddress";
item6.Description = "Filter to match DoIP messages in which the sourceAddress is smaller or equal than sourceMaxAddress. [LifeCycleStatus = CANDIDATE!!!]";
item6.LowerMultiplicity = 0;
item6.UpperMultiplicity = 1;
item6.LifeCycleStatus = "candidate";

var item7 = _typeDescriptor.PropertyDescriptors.AddNew();
item7.Name = "SourceMinAddress";
item7.XsdName = "SOURCE-MIN-ADDRESS";
item7.QualifiedName = "DoIpRule.sourceMinAddress";
item7.Description = "Filter to match DoIP messages in which the sourceAddress is greater or equal than sourceMinAddress.. [LifeCycleStatus = CANDIDATE!!!]";
item7.LowerMultiplicity = 0;
item7.UpperMultiplicity = 1;
item7.LifeCycleStatus = "candidate";

var item8 = _typeDescriptor.PropertyDescriptors.AddNew();
// This matches messages that contain the given UDS service.
item8.Name = "UdsService";
item8.XsdName = "UDS-SERVICE";
item8.QualifiedName = "DoIpRule.udsService";
item8.Description = "Filter to match DoIP messages that contain the udsService. [LifeCycleStatus = CANDIDATE!!!]";
item8.LowerMultiplicity = 0;
item8.UpperMultiplicity = 1;
item8.LifeCycleStatus = "candidate";

        }
        return _typeDescriptor;
      }
    }
    }
}
