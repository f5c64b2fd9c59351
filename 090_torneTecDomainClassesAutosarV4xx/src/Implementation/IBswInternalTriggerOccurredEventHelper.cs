/*
 * Lazily builds and caches the descriptor for IBswInternalTriggerOccurredEvent, which a caller
 * reads to learn its XML element name, its qualified name, the interfaces it realizes and its one
 * property. The first read of TypeDescriptor creates the object, stores it in the static field,
 * fills it and returns it, and later reads go straight to the return. Its EventSourceRef property
 * points at the reference descriptor from IBswInternalTriggeringPointObjectRefHelper, so reading
 * this descriptor also makes that helper, and through it the triggering-point helper, build
 * theirs.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IBswInternalTriggerOccurredEventHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswInternalTriggerOccurredEvent));
               _typeDescriptor.XsdName = "IBswInternalTriggerOccurredEvent";
               _typeDescriptor.QualifiedName = "BswInternalTriggerOccurredEvent";
               _typeDescriptor.Description = "A BswEvent, which can happen sporadically. The event is activated by explicit calls from the module to the BSW Scheduler. The main purpose for such an event is to cause a context switch, e.g. from an ISR context into a task context. Activation and switching are handled within the same module or cluster only.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Re-enters this getter, and since the field is already set it returns the
               // descriptor being built, which thus lists itself among its own realized
               // interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInternalTriggerOccurredEventHelper.TypeDescriptor);
               // Each Add reads another helper's TypeDescriptor, which builds that helper's
               // descriptor on its first read and reuses it afterwards.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               IPropertyDescriptor propertyDescriptor;
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "EventSourceRef";
               propertyDescriptor.XsdName = "EVENT-SOURCE-REF";
               propertyDescriptor.QualifiedName = "BswInternalTriggerOccurredEvent.eventSource";
               propertyDescriptor.Description = "The activation point is the source of this event.";
               propertyDescriptor.TypeDescriptors.Add(IBswInternalTriggeringPointObjectRefHelper.TypeDescriptor);
               // Multiplicity 0..1 makes the event source optional, with at most one reference.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
