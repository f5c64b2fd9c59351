/*
 * Builds once and caches the metadata record for the abstract DoIP service needs base interface.
 * The type has no properties of its own and only lists the interfaces it realizes. The
 * confirmation needs helper reads this record while building its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpServiceNeedsHelper
    {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if( _typeDescriptor == null )
        {
        _typeDescriptor = new TypeDescriptor( typeof( IDoIpServiceNeeds ) )
{
XsdName = "IDoIpServiceNeeds",
QualifiedName = "DoIpServiceNeeds",
Description = "This represents an abstract base class for ServiceNeeds related to DoIP.",
IsInterface = true,
LifeCycleStatus = "valid",
};
// The getter re-enters itself and gets back the field already assigned, so the record is its own
// first realized interface.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
// The following entries run from service needs up to the AUTOSAR object root.
_typeDescriptor.RealizedInterfaceDescriptors.Add( IServiceNeedsHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

        }
        return _typeDescriptor;
      }
    }
    }
}
