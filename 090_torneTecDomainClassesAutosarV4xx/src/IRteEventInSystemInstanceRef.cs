namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Reference to an RTE event defined for a system.
   /// </summary>
   public partial interface IRteEventInSystemInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IAtpInstanceRef
   {
      /// <summary>
      /// The instance reference goes through the ports of nested compositions, therefore each involved composition is in the context of this meta-class.
      /// </summary>
      IRootSwCompositionPrototypeObjectRef ContextRootCompositionRef
      {
         // The root composition and the component path are both needed to find the event.
         get;
      }

      /// <summary>
      /// The instance reference goes through the ports of nested compositions, therefore each involved composition and the final Atomic SW component is in the context of this meta-class.
      /// </summary>
      ISwComponentPrototypeObjectRefCollection ContextSwComponentRefs
      {
         get;
      }

      /// <summary>
      /// The RTE event to be referenced through the root composition. This reference is an instance reference.
      /// </summary>
      IRteEventObjectRef TargetRteEventRef
      {
         // Getter only; set the target through the returned reference.
         get;
      }
   }
}
