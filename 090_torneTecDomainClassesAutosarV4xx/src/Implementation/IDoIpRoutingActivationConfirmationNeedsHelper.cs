using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Lazily builds and caches the descriptor for IDoIpRoutingActivationConfirmationNeeds, which
    /// is read as an interface type.
    /// </summary>
    public class IDoIpRoutingActivationConfirmationNeedsHelper
    {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The first read builds the descriptor, and later reads return the cached instance.
        if( _typeDescriptor == null )
        {
        // The field is assigned before any interface is added. The self-add below reads
        // TypeDescriptor again, which then returns this same instance instead of recursing.
        _typeDescriptor = new TypeDescriptor( typeof( IDoIpRoutingActivationConfirmationNeeds ) )
{
XsdName = "IDoIpRoutingActivationConfirmationNeeds",
QualifiedName = "DoIpRoutingActivationConfirmationNeeds",
Description = "DoIpRoutingActivationConfirmationNeeds indicates that the software-component that owns this ServiceNeeds will have a confirmation required for a DoIP routing activation service (0x0005) according to ISO 13400-2:2012.",
IsInterface = true,
LifeCycleStatus = "valid",
};
// The list includes the type itself, followed by the inherited interfaces from nearest to most
// general: DoIP service needs, service needs, identifiable, referrable, and the base object.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IDoIpServiceNeedsHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IServiceNeedsHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

// Both length properties and the activation type are optional single values, with multiplicity
// 0..1.
var item0 = _typeDescriptor.PropertyDescriptors.AddNew();
item0.Name = "DataLengthRequest";
item0.XsdName = "DATA-LENGTH-REQUEST";
item0.QualifiedName = "DoIpRoutingActivationConfirmationNeeds.dataLengthRequest";
// This is required only when the owning entity is a Complex Driver. For a software-component, the
// length comes from the uint8 array type.
item0.Description = "Describes the length in byte of the additional information for RA confirmation that is needed by the software entity. If the software entity is a software-component the attribute does not need to exist as the information is available via the length of the uint8 Array type. Otherwise (i.e the software entity is a Complex Driver) this attribute needs to be filled out if additional information is needed.";
item0.LowerMultiplicity = 0;
item0.UpperMultiplicity = 1;
item0.LifeCycleStatus = "valid";

var item1 = _typeDescriptor.PropertyDescriptors.AddNew();
item1.Name = "DataLengthResponse";
item1.XsdName = "DATA-LENGTH-RESPONSE";
item1.QualifiedName = "DoIpRoutingActivationConfirmationNeeds.dataLengthResponse";
item1.Description = "Describes the length in byte of the additional information for RA confirmation that is provided by the software entity. If the software entity is a software-component the attribute does not need to exist as the information is available via the length of the uint8 Array type. Otherwise (i.e the software entity is a Complex Driver) this attribute needs to be filled out if additional information is provided.";
item1.LowerMultiplicity = 0;
item1.UpperMultiplicity = 1;
item1.LifeCycleStatus = "valid";

var item2 = _typeDescriptor.PropertyDescriptors.AddNew();
item2.Name = "RoutingActivationType";
item2.XsdName = "ROUTING-ACTIVATION-TYPE";
item2.QualifiedName = "DoIpRoutingActivationConfirmationNeeds.routingActivationType";
// Besides DEFAULT (0x00) and WWH-OBD (0x01), any other value is written as the token "RA_"
// followed by its hex value, for example RA_0xE1.
item2.Description = "Describes the ISO 13400-2:2012 \"routing activation request activation type\" which is received via DoIP service 0x0005. 0x00 is DEFAULT, 0x01 is WWH-OBD. If neither of the specified values (0x00 or 0x01) is needed the token shall contain RA_ + hex value representation of the integer value shall be used (i.e: RA_0xE1).";
item2.LowerMultiplicity = 0;
item2.UpperMultiplicity = 1;
item2.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
    }
}
