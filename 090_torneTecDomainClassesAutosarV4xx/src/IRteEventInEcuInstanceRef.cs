namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System;

   /// <summary>
   /// A concrete RTE event for a transmission may be the data write access to the last received tx-signal.
   /// </summary>
   public partial interface IRteEventInEcuInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IAtpInstanceRef
   {
      /// <summary>
      /// The instance reference goes through the ports of nested compositions, therefore each involved composition is in the context of this meta-class.
      /// </summary>
      IRootSwCompositionPrototypeObjectRef ContextRootCompositionRef
      {
         // A single root composition reference, where the composition form uses a list of
         // prototypes.
         get;
      }

      /// <summary>
      /// Optional: If the involved root composition contains multiple instances of SW components, just one instance can be identified.
      /// </summary>
      ISwComponentPrototypeObjectRef ContextAtomicComponentRef
      {
         // Optional; it picks out one instance when the root composition holds several.
         get;
      }

      /// <summary>
      /// The target RTE event needs to be referenced through the root composition. This reference is an instance reference.
      /// </summary>
      IRteEventObjectRef TargetRteEventRef
      {
         get;
      }
   }
}
