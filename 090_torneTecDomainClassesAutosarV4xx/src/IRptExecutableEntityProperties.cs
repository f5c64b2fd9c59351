namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Instrumentation properties for executable entities and executable entity events.
   /// </summary>
   public partial interface IRptExecutableEntityProperties : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
   {
      /// <summary>
      /// Gets/sets the value of the RptExecutableEntityProperties.maxRptEventId attribute.
      /// </summary>
      string MaxRptEventId
      {
         // Both the minimum and maximum event ids are strings, so nothing in this interface checks
         // that the minimum is not greater than the maximum.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the value of the RptExecutableEntityProperties.minRptEventId attribute.
      /// </summary>
      string MinRptEventId
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the value of the RptExecutableEntityProperties.rptExecutionControl attribute.
      /// </summary>
      RptExecutionControlEnum RptExecutionControl
      {
         // Enum properties have no null state, so the paired Has flag records whether the
         // attribute is present at all.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets a value indicating whether this object has a RptExecutableEntityProperties.rptExecutionControl attribute.
      /// </summary>
      bool HasRptExecutionControl
      {
         // When this is false, treat RptExecutionControl as not set rather than as holding its
         // default value.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the value of the RptExecutableEntityProperties.rptServicePoint attribute.
      /// </summary>
      RptServicePointEnum RptServicePoint
      {
         // The Has flag below decides whether this value counts as present.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets a value indicating whether this object has a RptExecutableEntityProperties.rptServicePoint attribute.
      /// </summary>
      bool HasRptServicePoint
      {
         get;
         set;
      }
   }
}
