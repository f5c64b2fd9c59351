using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Lazily builds and caches the descriptor for IDoIpRoutingActivation, which is read as an
    /// interface type.
    /// </summary>
    public class IDoIpRoutingActivationHelper
    {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if( _typeDescriptor == null )
        {
        // Assigning the field first lets the self-add below get this instance back without
        // re-entering construction.
        _typeDescriptor = new TypeDescriptor( typeof( IDoIpRoutingActivation ) )
{
XsdName = "IDoIpRoutingActivation",
QualifiedName = "DoIpRoutingActivation",
Description = "This meta-class defines a DoIP routing activation possibility that activates the routing to the referenced doIPTargetAddress. This means that the diagnostic request messages related to the specified doIPTargetAddress received by socketConnections that are referenced by the same DoIpInterface that aggregates this DoIpRoutingActivation are activated.",
IsInterface = true,
LifeCycleStatus = "valid",
};
// The type realizes itself and then the identifiable and referrable chain, down to the base
// object.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

// The target address references are held as a list of IDoIpLogicTargetAddressPropsObjectRef
// entries.
var item0 = _typeDescriptor.PropertyDescriptors.AddNew();
item0.Name = "DoIpTargetAddressRefs";
item0.XsdName = "DO-IP-TARGET-ADDRESS-REFS";
item0.QualifiedName = "DoIpRoutingActivation.doIpTargetAddress";
item0.Description = "Reference to DoIPTargetAddress which is activated on this DoIpRoutingActivation.";
item0.TypeDescriptors.Add( IDoIpLogicTargetAddressPropsObjectRefHelper.TypeDescriptor );
item0.LowerMultiplicity = 0;
// int.MaxValue stands for an unbounded upper multiplicity, so the list may be empty or hold any
// number of references.
item0.UpperMultiplicity = int.MaxValue;
item0.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
    }
}
