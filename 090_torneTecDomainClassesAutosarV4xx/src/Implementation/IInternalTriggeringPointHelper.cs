/*
 * Creates and caches the descriptor for the IInternalTriggeringPoint interface on first read,
 * together with one property. The realized-interface list runs from the abstract access point up
 * through the identifiable and referrable bases. The full setup runs only while the static field
 * is null, and each later read hands back that same object.
 * IInternalTriggeringPointObjectRefHelper also reaches this descriptor, using it as the target
 * type of its Dest property.
 */
#region using

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region IInternalTriggeringPoint

/// <summary>
/// This class provides helper functionality to access IInternalTriggeringPoint.
/// </summary>
public class IInternalTriggeringPointHelper
{

private static ITypeDescriptor _typeDescriptor;


public static ITypeDescriptor TypeDescriptor
{
get
{
// The field is assigned before any other step. As a result, the self-reference below and any
// nested helper reads see a non-null value instead of starting the build again.
if (_typeDescriptor == null)
{
_typeDescriptor = new TypeDescriptor(typeof(IInternalTriggeringPoint));
_typeDescriptor.XsdName = "IInternalTriggeringPoint";
_typeDescriptor.QualifiedName = "InternalTriggeringPoint";
_typeDescriptor.Description = "If a RunnableEntity owns an InternalTriggeringPoint it is entitled to trigger the execution of RunnableEntities of the corresponding software-component.";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "valid";
// Added while _typeDescriptor is already non-null, so this read returns the half-built descriptor
// itself. The list therefore holds this type's own descriptor as its first entry, ahead of the
// bases.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAbstractAccessPointHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpStructureElementHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpClassifierHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpFeatureHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
IPropertyDescriptor localPD = null;

// SwImplPolicy gets no type descriptor. Its bounds 0 to 1 make it optional and single-valued, and
// it is the only property this descriptor has.
localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "SwImplPolicy";
localPD.XsdName = "SW-IMPL-POLICY";
localPD.QualifiedName = "InternalTriggeringPoint.swImplPolicy";
localPD.Description = "This attribute, when set to value queued, allows for a queued processing of Triggers.";
localPD.LowerMultiplicity = 0;
localPD.UpperMultiplicity = 1;
localPD.LifeCycleStatus = "valid";


}
return _typeDescriptor;
}
}

}

#endregion

}
