namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// RptSwPrototypingAccess
   /// </summary>
   public partial interface IRptSwPrototypingAccess : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
   {
      /// <summary>
      /// Gets/sets the value of the rptHookAccess attribute.
      /// </summary>
      RptAccessEnum RptHookAccess
      {
         // Each access enum is paired with a Has flag, because an enum alone cannot show that it
         // is absent.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets a value indicating whether this object has a rptHookAccess attribute.
      /// </summary>
      bool HasRptHookAccess
      {
         // When this is false, RptHookAccess is treated as not set.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the value of the rptReadAccess attribute.
      /// </summary>
      RptAccessEnum RptReadAccess
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets a value indicating whether this object has a rptReadAccess attribute.
      /// </summary>
      bool HasRptReadAccess
      {
         // When this is false, RptReadAccess is treated as not set.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the value of the rptWriteAccess attribute.
      /// </summary>
      RptAccessEnum RptWriteAccess
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets a value indicating whether this object has a rptWriteAccess attribute.
      /// </summary>
      bool HasRptWriteAccess
      {
         // When this is false, RptWriteAccess is treated as not set.
         get;
         set;
      }
   }
}
