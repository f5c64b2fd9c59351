namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Additional properties (not envisioned in the AUTOSAR standard).
   /// </summary>
   public partial interface IRtePluginProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
   {
      /// <summary>
      /// Reference to the associated CrossSwClusterComRtePlugin.
      /// </summary>
      IEcucContainerValueObjectRef AssociatedCrossSwClusterComRtePluginRef
      {
         // Getter only; both plugin references are edited in place.
         get;
      }

      /// <summary>
      /// Reference to the associated RtePlugin.
      /// </summary>
      IEcucContainerValueObjectRef AssociatedRtePluginRef
      {
         get;
      }
   }
}
