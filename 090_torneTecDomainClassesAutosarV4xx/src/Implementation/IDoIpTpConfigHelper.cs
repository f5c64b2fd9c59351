using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Lazily builds and caches the descriptor for IDoIpTpConfig, the single transport
    /// configuration shared by all DoIP channels of an interface.
    /// </summary>
    public class IDoIpTpConfigHelper
    {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if( _typeDescriptor == null )
        {
        // The field is set before the adds, so the self-reference below returns this same
        // instance.
        _typeDescriptor = new TypeDescriptor( typeof( IDoIpTpConfig ) )
{
XsdName = "IDoIpTpConfig",
QualifiedName = "DoIpTpConfig",
Description = "This element defines exactly one DoIpTp Configuration that is used to configure all DoIPChannels available in a DoIpInterface. Each DoIPChannel describes a connection between a doIpSourceAddress and a doIpTargetAddress and the exchange of DcmIPdus between the PduR and DoIP.",
IsInterface = true,
LifeCycleStatus = "valid",
};
// The type realizes the TP config and packageable-element chain, and ends with the variation-point
// interface.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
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

// Both properties are unbounded lists, from 0 to int.MaxValue, and either may be empty. The name
// ends in a triple "s" because the plural suffix is appended to "Address".
var item0 = _typeDescriptor.PropertyDescriptors.AddNew();
item0.Name = "DoIpLogicAddresss";
item0.XsdName = "DO-IP-LOGIC-ADDRESSS";
item0.QualifiedName = "DoIpTpConfig.doIpLogicAddress";
item0.Description = "Collection of logical DoIP Addresses.";
// Reading this builds the logic address descriptor on first use.
item0.TypeDescriptors.Add( IDoIpLogicAddressHelper.TypeDescriptor );
item0.LowerMultiplicity = 0;
item0.UpperMultiplicity = int.MaxValue;
item0.LifeCycleStatus = "valid";

var item1 = _typeDescriptor.PropertyDescriptors.AddNew();
item1.Name = "TpConnections";
item1.XsdName = "TP-CONNECTIONS";
item1.QualifiedName = "DoIpTpConfig.tpConnection";
// Each connection runs in one direction, from a source address to a target address.
item1.Description = "Collection of unidirectional connections between a source address and a target address.";
item1.TypeDescriptors.Add( IDoIpTpConnectionHelper.TypeDescriptor );
item1.LowerMultiplicity = 0;
item1.UpperMultiplicity = int.MaxValue;
item1.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
    }
}
