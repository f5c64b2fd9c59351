namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Representation of an executable entity event, running execution of related executable entity that occurs within an RPT environment.
   /// </summary>
   public partial interface IRptExecutableEntityEvent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IHasVariationPoint
   {
      /// <summary>
      /// References an execution context which can trigger this RptExecutableEntityEvent.
      /// </summary>
      IRptExecutionContextObjectRefCollection ExecutionContextRefs
      {
         // Getter only; execution context references are added through the collection's AddNew.
         get;
      }

      /// <summary>
      /// Data accesses for user calibration and user measurement for variation points.
      /// </summary>
      IRoleBasedMcDataAssignmentCollection McDataAssignments
      {
         // Getter only, so assignments are edited in place.
         get;
      }

      /// <summary>
      /// Identification of this RPT event to be used by an RPT application for user names.
      /// </summary>
      string RptEventId
      {
         // Kept as a string, not a number, so no numeric range is enforced here.
         get;
         set;
      }

      /// <summary>
      /// Defines the instrumentation properties of an executable entity event.
      /// </summary>
      IRptExecutableEntityProperties RptExecutableEntityProperties
      {
         // The same properties type is used on IRptContainer; the one here belongs to this event
         // only.
         get;
         set;
      }

      /// <summary>
      /// Define the selected (non-standardized) implementation policies.
      /// </summary>
      IRptImplPolicy RptImplPolicy
      {
         get;
         set;
      }

      /// <summary>
      /// Post point informations for user stimulation.
      /// </summary>
      IRptServicePointObjectRefCollection RptServicePointPostRefs
      {
         // Post and pre service point references are separate collections of the same type.
         get;
      }

      /// <summary>
      /// Create pre stimulation informations of a given RptExecutableEntityEvent.
      /// </summary>
      IRptServicePointObjectRefCollection RptServicePointPreRefs
      {
         get;
      }

      /// <summary>
      /// Creates and adds a new <see cref="IRptExecutableEntityProperties"/> element.
      /// </summary>
      IRptExecutableEntityProperties CreateRptExecutableEntityProperties();

      /// <summary>
      /// Creates and adds a new <see cref="IRptImplPolicy"/> element.
      /// </summary>
      IRptImplPolicy CreateRptImplPolicy();
   }
}
