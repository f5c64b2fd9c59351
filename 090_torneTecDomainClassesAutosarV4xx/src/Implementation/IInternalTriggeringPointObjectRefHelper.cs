/*
 * Builds and caches the descriptor for the reference interface IInternalTriggeringPointObjectRef
 * on first read. It realizes the object-ref, ref and base-object descriptors and has one property,
 * Dest, typed by the internal triggering point descriptor.
 */
#region using

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

#region IInternalTriggeringPointObjectRef

/// <summary>
/// This class provides helper functionality to access IInternalTriggeringPointObjectRef.
/// </summary>
public class IInternalTriggeringPointObjectRefHelper
{

private static ITypeDescriptor _typeDescriptor;


public static ITypeDescriptor TypeDescriptor
{
get
{
if (_typeDescriptor == null)
{
_typeDescriptor = new TypeDescriptor(typeof(IInternalTriggeringPointObjectRef));
_typeDescriptor.XsdName = "IInternalTriggeringPointObjectRef";
_typeDescriptor.QualifiedName = "InternalTriggeringPointRef";
_typeDescriptor.Description = "Interface for object reference. Valid target types are:     InternalTriggeringPoint";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "valid";
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectRefHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
IPropertyDescriptor localPD = null;

// Dest is the only property in these helpers with a lower bound of 1, so a reference must carry
// exactly one target. Unlike the others, it has no QualifiedName set here.
localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "Dest";
localPD.XsdName = "DEST";
localPD.Description = "Attribute DEST.";
// The first read here builds the IInternalTriggeringPoint descriptor. That helper does not read
// this one back, so the two builds do not form a cycle.
localPD.TypeDescriptors.Add( IInternalTriggeringPointHelper.TypeDescriptor );
localPD.LowerMultiplicity = 1;
localPD.UpperMultiplicity = 1;
localPD.LifeCycleStatus = "valid";


}
return _typeDescriptor;
}
}

}

#endregion

}
