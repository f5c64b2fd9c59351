namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System;

   /// <summary>
   /// Reference to an RTE event owned typically by a Atomic SW component.
   /// </summary>
   public partial interface IRteEventInCompositionInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IAtpInstanceRef
   {
      /// <summary>
      /// The instance reference goes through the ports of nested compositions, therefore each involved composition and the final SW component is in the context of this meta-class.
      /// </summary>
      ISwComponentPrototypeObjectRefCollection ContextSwComponentRefs
      {
         // Composition context references are kept in order along the nesting path.
         get;
      }

      /// <summary>
      /// The RTE event to be referenced through its enclosing (atomic) SW component. This reference is an instance reference.
      /// </summary>
      IRteEventObjectRef TargetRteEventRef
      {
         // Getter only; set the target through the returned reference object.
         get;
      }
   }
}
