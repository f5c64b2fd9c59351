/*
 * Builds, on first read, the metadata record for the DoIP routing activation confirmation needs
 * interface and then caches it in a static field. The record holds the interface's schema name,
 * qualified name and description, the chain of interfaces it realizes, and three optional
 * properties. Every later read of TypeDescriptor returns that same object. The build reads the
 * DoIP service needs helper and the other base helpers, so their records are created first if they
 * do not exist yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpRoutingActivationConfirmationNeedsHelper
    {
    /// <summary>
    /// Stays null until the first read of TypeDescriptor; from then on it holds the one instance
    /// this class hands out.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // A non-null field skips the whole build, so later reads are a plain field read.
        if( _typeDescriptor == null )
        {
        // The field is assigned before interfaces and properties are added. Any read of
        // TypeDescriptor during the rest of the build therefore gets this same, partly filled
        // object instead of starting a new build.
        _typeDescriptor = new TypeDescriptor( typeof( IDoIpRoutingActivationConfirmationNeeds ) )
{
XsdName = "IDoIpRoutingActivationConfirmationNeeds",
QualifiedName = "DoIpRoutingActivationConfirmationNeeds",
Description = "DoIpRoutingActivationConfirmationNeeds indicates that the software-component that owns this ServiceNeeds will have a confirmation required for a DoIP routing activation service (0x0005) according to ISO 13400-2:2012.",
IsInterface = true,
LifeCycleStatus = "valid",
};
// Reading TypeDescriptor here re-enters this getter. The getter finds the field already set and
// returns the object under construction, so the record lists itself as its first realized
// interface.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
// The remaining entries run from the DoIP service needs base down to the AUTOSAR object root. Each
// call may build that helper's record on its first use.
_typeDescriptor.RealizedInterfaceDescriptors.Add( IDoIpServiceNeedsHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IServiceNeedsHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

// AddNew appends a property record and returns it. The name, XSD element name and qualified name
// set on it tie the interface member to its schema element.
var pDataLengthRequest = _typeDescriptor.PropertyDescriptors.AddNew();
pDataLengthRequest.Name = "DataLengthRequest";
pDataLengthRequest.XsdName = "DATA-LENGTH-REQUEST";
pDataLengthRequest.QualifiedName = "DoIpRoutingActivationConfirmationNeeds.dataLengthRequest";
pDataLengthRequest.Description = "Describes the length in byte of the additional information for RA confirmation that is needed by the software entity. If the software entity is a software-component the attribute does not need to exist as the information is available via the length of the uint8 Array type. Otherwise (i.e the software entity is a Complex Driver) this attribute needs to be filled out if additional information is needed.";
// Multiplicity 0 to 1 makes the value optional and single. None of the three properties gets a
// type descriptor here, unlike the reference-valued properties in sibling helpers.
pDataLengthRequest.LowerMultiplicity = 0;
pDataLengthRequest.UpperMultiplicity = 1;
pDataLengthRequest.LifeCycleStatus = "valid";

var pDataLengthResponse = _typeDescriptor.PropertyDescriptors.AddNew();
pDataLengthResponse.Name = "DataLengthResponse";
pDataLengthResponse.XsdName = "DATA-LENGTH-RESPONSE";
pDataLengthResponse.QualifiedName = "DoIpRoutingActivationConfirmationNeeds.dataLengthResponse";
pDataLengthResponse.Description = "Describes the length in byte of the additional information for RA confirmation that is provided by the software entity. If the software entity is a software-component the attribute does not need to exist as the information is available via the length of the uint8 Array type. Otherwise (i.e the software entity is a Complex Driver) this attribute needs to be filled out if additional information is provided.";
pDataLengthResponse.LowerMultiplicity = 0;
pDataLengthResponse.UpperMultiplicity = 1;
pDataLengthResponse.LifeCycleStatus = "valid";

// Follows the same optional, single pattern. The allowed activation type values and token format
// are recorded only in the description text, and nothing here checks them.
var pRoutingActivationType = _typeDescriptor.PropertyDescriptors.AddNew();
pRoutingActivationType.Name = "RoutingActivationType";
pRoutingActivationType.XsdName = "ROUTING-ACTIVATION-TYPE";
pRoutingActivationType.QualifiedName = "DoIpRoutingActivationConfirmationNeeds.routingActivationType";
pRoutingActivationType.Description = "Describes the ISO 13400-2:2012 \"routing activation request activation type\" which is received via DoIP service 0x0005. 0x00 is DEFAULT, 0x01 is WWH-OBD. If neither of the specified values (0x00 or 0x01) is needed the token shall contain RA_ + hex value representation of the integer value shall be used (i.e: RA_0xE1).";
pRoutingActivationType.LowerMultiplicity = 0;
pRoutingActivationType.UpperMultiplicity = 1;
pRoutingActivationType.LifeCycleStatus = "valid";

        }
        // Returns the cached record; all callers share one object, so any change made to it is
        // seen by every later reader.
        return _typeDescriptor;
      }
    }
    }
}
