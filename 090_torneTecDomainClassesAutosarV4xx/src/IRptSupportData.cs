namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// RPT support data, used by tools to bundle all instrumentation information needed to setup RPT for a given system.
   /// </summary>
   public partial interface IRptSupportData : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
   {
      /// <summary>
      /// Collection of RPT execution contexts.
      /// </summary>
      IRptExecutionContextCollection ExecutionContexts
      {
         // The three collections are getter only and are edited in place.
         get;
      }

      /// <summary>
      /// RPT executable entities with sub-elements, e.g.\ direct service point references.
      /// </summary>
      IRptComponentCollection RptComponents
      {
         get;
      }

      /// <summary>
      /// This element is a container for multiple RPT service points.
      /// </summary>
      IRptServicePointCollection RptServicePoints
      {
         get;
      }
   }
}
