/*
 * Lazily builds and caches the metadata descriptor for ISwcInternalBehavior_Event, the interface
 * shared by the element types of a choice collection; the list of valid element types is kept only
 * as text in the description. Unlike the other two helpers, it adds no property descriptors. The
 * descriptor holds names, the description, the interface flag, the life-cycle status and twelve
 * realized interface descriptors, the first of which is itself. The first read of TypeDescriptor
 * builds it and every later read returns the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This class is an auxiliary class to access the meta-model information of interface type ISwcInternalBehavior_Event
   /// and to improve the auto-completion in case of weakly typed development.
   /// </summary>
   public class ISwcInternalBehavior_EventHelper
   {
      /// <summary>
      /// Null until TypeDescriptor is first read; afterwards it holds the single cached instance.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;

      /// <summary>
      /// Gets the type descriptor for the interface type ISwcInternalBehavior_Event and property accesor.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigning the field before the list is filled lets the self-reference below
               // resolve to this instance instead of starting a new build.
               _typeDescriptor = new TypeDescriptor(typeof(ISwcInternalBehavior_Event));
               _typeDescriptor.XsdName = @"ISwcInternalBehavior_Event";
               _typeDescriptor.QualifiedName = @"ISwcInternalBehavior_Event";
               _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     AsynchronousServerCallReturnsEvent     BackgroundEvent     DataReceiveErrorEvent     DataReceivedEvent     DataSendCompletedEvent     DataWriteCompletedEvent     ExternalTriggerOccurredEvent     InitEvent     InternalTriggerOccurredEvent     ModeSwitchedAckEvent     OperationInvokedEvent     OsTaskExecutionEvent     SwcModeManagerErrorEvent     SwcModeSwitchEvent     TimingEvent     TransformerHardErrorEvent";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               // Reads this helper's own getter; since the field is already non-null, it returns
               // the object being built.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcInternalBehavior_EventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            }
            // Returns the same instance on every call once the first build has finished.
            return _typeDescriptor;
         }
      }
   }
}
