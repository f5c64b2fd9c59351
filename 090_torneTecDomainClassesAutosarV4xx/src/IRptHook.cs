namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// One RptHook represents a certain hook invocation within the AUTOSAR software stack.
   /// </summary>
   public partial interface IRptHook : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
   {
      /// <summary>
      /// Additional generic string information about HookType and HookId.
      /// </summary>
      ICIdentifier CodeLabel
      {
         // May be null until set or made through CreateCodeLabel.
         get;
         set;
      }

      /// <summary>
      /// The explicit generator/meta model specific hook type to identify the different hooks. If no hook specific information is needed the RptArHookIref may be used instead.
      /// </summary>
      string McdIdentifier
      {
         get;
         set;
      }

      /// <summary>
      /// A hook in an ARXML description.
      /// </summary>
      IAnyInstanceRef RptArHookIref
      {
         // May be null until set or made through CreateRptArHookIref.
         get;
         set;
      }

      /// <summary>
      /// Optional, no semantics assumed
      /// </summary>
      ISdgCollection Sdgs
      {
         // Getter only; special data groups are edited in place.
         get;
      }

      /// <summary>
      /// Creates and adds a new <see cref="ICIdentifier"/> element.
      /// </summary>
      ICIdentifier CreateCodeLabel();

      /// <summary>
      /// Creates and adds a new <see cref="IAnyInstanceRef"/> element.
      /// </summary>
      IAnyInstanceRef CreateRptArHookIref();
   }
}
