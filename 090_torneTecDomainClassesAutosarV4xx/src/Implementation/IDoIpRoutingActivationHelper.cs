/*
 * Creates on first read the metadata record for the DoIP routing activation interface and caches
 * it in a static field. The record lists the identifiable and referrable interfaces the type
 * realizes and one list property of references to target addresses. Later reads return the same
 * object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpRoutingActivationHelper
    {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if( _typeDescriptor == null )
        {
        _typeDescriptor = new TypeDescriptor( typeof( IDoIpRoutingActivation ) )
{
XsdName = "IDoIpRoutingActivation",
QualifiedName = "DoIpRoutingActivation",
Description = "This meta-class defines a DoIP routing activation possibility that activates the routing to the referenced doIPTargetAddress. This means that the diagnostic request messages related to the specified doIPTargetAddress received by socketConnections that are referenced by the same DoIpInterface that aggregates this DoIpRoutingActivation are activated.",
IsInterface = true,
LifeCycleStatus = "valid",
};
// The getter re-enters itself here and gets back the field already assigned, so the record names
// itself first among its realized interfaces.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

// This property holds a collection: its XSD name is plural, while the qualified name keeps the
// singular role name.
var pDoIpTargetAddressRefs = _typeDescriptor.PropertyDescriptors.AddNew();
pDoIpTargetAddressRefs.Name = "DoIpTargetAddressRefs";
pDoIpTargetAddressRefs.XsdName = "DO-IP-TARGET-ADDRESS-REFS";
pDoIpTargetAddressRefs.QualifiedName = "DoIpRoutingActivation.doIpTargetAddress";
pDoIpTargetAddressRefs.Description = "Reference to DoIPTargetAddress which is activated on this DoIpRoutingActivation.";
// Entries are typed by the reference descriptor for logic target address props. That descriptor is
// read from its helper, which builds it on first use.
pDoIpTargetAddressRefs.TypeDescriptors.Add( IDoIpLogicTargetAddressPropsObjectRefHelper.TypeDescriptor );
pDoIpTargetAddressRefs.LowerMultiplicity = 0;
// With a lower bound of 0 and int.MaxValue as the upper bound, the list may be empty or hold any
// count an int can express.
pDoIpTargetAddressRefs.UpperMultiplicity = int.MaxValue;
pDoIpTargetAddressRefs.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
    }
}
