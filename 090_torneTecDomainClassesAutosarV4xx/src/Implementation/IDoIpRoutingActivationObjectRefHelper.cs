/*
 * Builds on first read and caches the metadata record for references that point at a DoIP routing
 * activation. The record has a single required Dest property, typed by the routing activation
 * descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpRoutingActivationObjectRefHelper
    {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if( _typeDescriptor == null )
        {
        _typeDescriptor = new TypeDescriptor( typeof( IDoIpRoutingActivationObjectRef ) )
{
XsdName = "IDoIpRoutingActivationObjectRef",
QualifiedName = "DoIpRoutingActivationRef",
Description = "Interface for object reference. Valid target types are:     DoIpRoutingActivation",
IsInterface = true,
LifeCycleStatus = "valid",
};
// Re-entering the getter returns the field set just above, so the record also lists itself as a
// realized interface.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

// Dest gets no qualified name, unlike the properties of the target type.
var pDest = _typeDescriptor.PropertyDescriptors.AddNew();
pDest.Name = "Dest";
pDest.XsdName = "DEST";
pDest.Description = "Attribute DEST.";
// The first read of this record also makes the routing activation helper build its own record.
pDest.TypeDescriptors.Add( IDoIpRoutingActivationHelper.TypeDescriptor );
// Lower and upper multiplicity of 1 require exactly one destination.
pDest.LowerMultiplicity = 1;
pDest.UpperMultiplicity = 1;
pDest.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
    }
}
