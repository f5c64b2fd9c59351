/*
 * Lazily builds and caches the descriptor for IBswExternalTriggerOccurredEvent, a schedule event
 * started by a trigger from another module or cluster. It lists the schedule-event and general
 * event descriptors among its realized interfaces and adds one optional single trigger reference.
 * Reading those helpers during construction builds and caches their descriptors as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Reflection.Emit;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
  
  public class IBswExternalTriggerOccurredEventHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before anything else so that the self-reference returns this object
          // instead of recursing into construction.
          _typeDescriptor = new TypeDescriptor(typeof(IBswExternalTriggerOccurredEvent));
          _typeDescriptor.XsdName = "IBswExternalTriggerOccurredEvent";
          _typeDescriptor.QualifiedName = "BswExternalTriggerOccurredEvent";
          _typeDescriptor.Description = "A BswEvent resulting from a trigger released by another module or cluster.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Listing the schedule-event and then the event descriptor builds both if needed;
          // IBswEventHelper in turn builds the partition, mode and entity reference descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Only the trigger reference is declared here; the event properties come through the
          // realized IBswEvent descriptor.
          IPropertyDescriptor triggerRefPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          triggerRefPropertyDesc.Name = "TriggerRef";
          triggerRefPropertyDesc.XsdName = "TRIGGER-REF";
          triggerRefPropertyDesc.QualifiedName = "BswExternalTriggerOccurredEvent.trigger";
          triggerRefPropertyDesc.Description = "The trigger associated with this event. The trigger is external to this module.";
          // The trigger reference takes the ITrigger reference descriptor, and 0..1 lets the event
          // carry at most one trigger.
          triggerRefPropertyDesc.TypeDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor);
          triggerRefPropertyDesc.LowerMultiplicity = 0;
          triggerRefPropertyDesc.UpperMultiplicity = 1;
          triggerRefPropertyDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
