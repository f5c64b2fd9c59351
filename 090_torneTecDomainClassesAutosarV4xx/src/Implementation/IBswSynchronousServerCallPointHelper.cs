/*
 * Lazily builds and caches the metadata descriptor for the IBswSynchronousServerCallPoint
 * interface. The descriptor carries six realized interface descriptors, including its own, and two
 * optional single-valued properties. Each property is typed by an object-reference descriptor from
 * another helper. The first read therefore runs those helpers' getters as well, building their
 * descriptors if they are still null.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Represents a synchronous procedure call point via the BSW Scheduler.
   /// </summary>
   public class IBswSynchronousServerCallPointHelper
   {
      /// <summary>
      /// Cached descriptor; null until the first read of TypeDescriptor, then returned unchanged on
      /// every later read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The assignment happens before any helper getter is called, so the self-reference
               // below gets this instance back instead of re-entering construction.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswSynchronousServerCallPoint));
               _typeDescriptor.XsdName = "IBswSynchronousServerCallPoint";
               _typeDescriptor.QualifiedName = "BswSynchronousServerCallPoint";
               _typeDescriptor.Description = "Represents a synchronous procedure call point via the BSW Scheduler.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Lists its own descriptor first among the realized interfaces; the getter returns
               // the partly filled object.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswSynchronousServerCallPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleCallPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // CalledEntryRef takes the IBswModuleClientServerEntry object-reference descriptor,
               // with bounds 0 and 1, so the reference is optional and single.
               IPropertyDescriptor p1 = _typeDescriptor.PropertyDescriptors.AddNew();
               p1.Name = "CalledEntryRef";
               p1.XsdName = "CALLED-ENTRY-REF";
               p1.QualifiedName = "BswSynchronousServerCallPoint.calledEntry";
               p1.Description = "The entry to be called.";
               p1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleClientServerEntryObjectRefHelper.TypeDescriptor);
               p1.LowerMultiplicity = 0;
               p1.UpperMultiplicity = 1;
               p1.LifeCycleStatus = "valid";
               // CalledFromWithinExclusiveAreaRef also has bounds 0 and 1 and is typed by the
               // ExclusiveAreaNestingOrder object-reference descriptor.
               IPropertyDescriptor p2 = _typeDescriptor.PropertyDescriptors.AddNew();
               p2.Name = "CalledFromWithinExclusiveAreaRef";
               p2.XsdName = "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF";
               p2.QualifiedName = "BswSynchronousServerCallPoint.calledFromWithinExclusiveArea";
               p2.Description = "This indicates that the call point is located at the deepest level inside one or more ExclusiveAreas that are nested in the given order.";
               p2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaNestingOrderObjectRefHelper.TypeDescriptor);
               p2.LowerMultiplicity = 0;
               p2.UpperMultiplicity = 1;
               p2.LifeCycleStatus = "valid";
            }
            // Returns the cached descriptor; setup has already run at most once before this point.
            return _typeDescriptor;
         }
      }
   }
}
