/*
 * Creates on first read and caches the metadata record for references to a DoIP TP config. Its
 * single required Dest property is typed by the TP config descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpTpConfigObjectRefHelper
    {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if( _typeDescriptor == null )
        {
        _typeDescriptor = new TypeDescriptor( typeof( IDoIpTpConfigObjectRef ) )
{
XsdName = "IDoIpTpConfigObjectRef",
QualifiedName = "DoIpTpConfigRef",
Description = "Interface for object reference. Valid target types are:     DoIpTpConfig",
IsInterface = true,
LifeCycleStatus = "valid",
};
// Re-entering the getter returns the field set above, so the record includes itself among its
// realized interfaces.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

// Dest gets no qualified name, as in the other reference helper in this set.
var pDest = _typeDescriptor.PropertyDescriptors.AddNew();
pDest.Name = "Dest";
pDest.XsdName = "DEST";
pDest.Description = "Attribute DEST.";
// The first read here also makes the TP config helper build its record, which in turn builds the
// logic address and TP connection records.
pDest.TypeDescriptors.Add( IDoIpTpConfigHelper.TypeDescriptor );
// Multiplicity 1 to 1 makes the destination mandatory and single.
pDest.LowerMultiplicity = 1;
pDest.UpperMultiplicity = 1;
pDest.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
    }
}
