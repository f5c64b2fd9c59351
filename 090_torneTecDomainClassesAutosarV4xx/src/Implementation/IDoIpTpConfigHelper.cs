/*
 * Builds on first read and caches the metadata record for the DoIP transport configuration
 * interface. The record has a long realized-interface chain and two collection properties, one for
 * logical addresses and one for TP connections. Reading it makes the logic address and TP
 * connection helpers build their records first if needed. The TP config reference helper in turn
 * reads this record for its Dest property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpTpConfigHelper
    {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if( _typeDescriptor == null )
        {
        _typeDescriptor = new TypeDescriptor( typeof( IDoIpTpConfig ) )
{
XsdName = "IDoIpTpConfig",
QualifiedName = "DoIpTpConfig",
Description = "This element defines exactly one DoIpTp Configuration that is used to configure all DoIPChannels available in a DoIpInterface. Each DoIPChannel describes a connection between a doIpSourceAddress and a doIpTargetAddress and the exchange of DcmIPdus between the PduR and DoIP.",
IsInterface = true,
LifeCycleStatus = "valid",
};
// The self-entry comes from re-entering this getter, which returns the field assigned just above.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
// The chain runs from the TP config base through packageable and collectable element to the
// AUTOSAR object root. It ends with the variation point interface, which no other helper in this
// set lists.
_typeDescriptor.RealizedInterfaceDescriptors.Add( ITpConfigHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IFibexElementHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );

// The name and XSD name are spelled exactly as here, so any code that looks properties up by name
// must use that spelling.
var pDoIpLogicAddresss = _typeDescriptor.PropertyDescriptors.AddNew();
pDoIpLogicAddresss.Name = "DoIpLogicAddresss";
pDoIpLogicAddresss.XsdName = "DO-IP-LOGIC-ADDRESSS";
pDoIpLogicAddresss.QualifiedName = "DoIpTpConfig.doIpLogicAddress";
pDoIpLogicAddresss.Description = "Collection of logical DoIP Addresses.";
// Entries are typed directly by the logic address descriptor, not by a reference descriptor, so
// the list holds the addresses themselves.
pDoIpLogicAddresss.TypeDescriptors.Add( IDoIpLogicAddressHelper.TypeDescriptor );
pDoIpLogicAddresss.LowerMultiplicity = 0;
// An upper bound of int.MaxValue lets the collection hold any count up to the int range, and a
// lower bound of 0 lets it be empty.
pDoIpLogicAddresss.UpperMultiplicity = int.MaxValue;
pDoIpLogicAddresss.LifeCycleStatus = "valid";

var pTpConnections = _typeDescriptor.PropertyDescriptors.AddNew();
pTpConnections.Name = "TpConnections";
pTpConnections.XsdName = "TP-CONNECTIONS";
pTpConnections.QualifiedName = "DoIpTpConfig.tpConnection";
pTpConnections.Description = "Collection of unidirectional connections between a source address and a target address.";
// Connections are likewise typed by their own element descriptor, read from the TP connection
// helper.
pTpConnections.TypeDescriptors.Add( IDoIpTpConnectionHelper.TypeDescriptor );
pTpConnections.LowerMultiplicity = 0;
pTpConnections.UpperMultiplicity = int.MaxValue;
pTpConnections.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
    }
}
