/*
 * Lazily builds and caches the descriptor for IBswInterruptEvent, naming it for XML and qualified
 * lookup and listing the event, referrable and variation-point interfaces it realizes. Unlike its
 * neighbours it defines no properties of its own, so the descriptor carries only names, flags and
 * the realized-interface list. The first read creates, stores and fills it, and later reads return
 * the same object.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IBswInterruptEventHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswInterruptEvent));
               _typeDescriptor.XsdName = "IBswInterruptEvent";
               _typeDescriptor.QualifiedName = "BswInterruptEvent";
               _typeDescriptor.Description = "This meta-class represents an event triggered by an interrupt.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Reading this class's own getter again returns the field that is already assigned,
               // so the type lists itself first without recursing.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInterruptEventHelper.TypeDescriptor);
               // It realizes the general BSW event interface directly, without the schedule-event
               // entry that the trigger-occurred event lists.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
