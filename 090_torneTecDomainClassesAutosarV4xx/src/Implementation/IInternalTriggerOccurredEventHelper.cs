/*
 * Builds and caches the metadata descriptor for IInternalTriggerOccurredEvent on first read,
 * marking it as an interface with one reference property. The realized-interface list starts with
 * the descriptor itself. It then names each base up the chain, from the RTE event through the
 * identifiable and referrable bases, and each entry comes from its own helper, which builds that
 * descriptor on first use. Later reads return the cached object unchanged.
 */
#region using

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region IInternalTriggerOccurredEvent

/// <summary>
/// This class provides helper functionality to access IInternalTriggerOccurredEvent.
/// </summary>
public class IInternalTriggerOccurredEventHelper
{

private static ITypeDescriptor _typeDescriptor;


public static ITypeDescriptor TypeDescriptor
{
get
{
if (_typeDescriptor == null)
{
_typeDescriptor = new TypeDescriptor(typeof(IInternalTriggerOccurredEvent));
_typeDescriptor.XsdName = "IInternalTriggerOccurredEvent";
_typeDescriptor.QualifiedName = "InternalTriggerOccurredEvent";
_typeDescriptor.Description = "This event is raised when the referenced InternalTriggeringPoint has occurred.";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "valid";
// The field is already set at this point, so this read returns the descriptor under construction
// instead of recursing, and the descriptor becomes its own first realized interface.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IRteEventHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAbstractEventHelper.TypeDescriptor );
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

// EventSourceRef is typed by the descriptor from IInternalTriggeringPointObjectRefHelper. Reading
// that descriptor the first time also builds the IInternalTriggeringPoint descriptor, which serves
// as the type of its Dest property.
localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "EventSourceRef";
localPD.XsdName = "EVENT-SOURCE-REF";
localPD.QualifiedName = "InternalTriggerOccurredEvent.eventSource";
localPD.Description = "The referenced InternalTriggeringPoint raises this InternalTriggerOccurredEvent.";
localPD.TypeDescriptors.Add( IInternalTriggeringPointObjectRefHelper.TypeDescriptor );
// Bounds 0 to 1: an event has at most one source reference and may have none.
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
