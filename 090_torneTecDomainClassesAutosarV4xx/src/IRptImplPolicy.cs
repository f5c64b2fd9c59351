namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Defines global implementation policies that are valid for all RPT instances unless an explicit RPT profile overrules these settings.
   /// </summary>
   public partial interface IRptImplPolicy : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
   {
      /// <summary>
      /// Gets/sets the value of the RptImplPolicy.rptEnablerImplType attribute.
      /// </summary>
      RptEnablerImplTypeEnum RptEnablerImplType
      {
         // Enum value whose presence is tracked by HasRptEnablerImplType.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets a value indicating whether this object has a RptImplPolicy.rptEnablerImplType attribute.
      /// </summary>
      bool HasRptEnablerImplType
      {
         // When this is false, RptEnablerImplType is absent even though it still returns a value.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the value of the RptImplPolicy.rptPreparationLevel attribute.
      /// </summary>
      RptPreparationEnum RptPreparationLevel
      {
         // Its presence is tracked by HasRptPreparationLevel.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets a value indicating whether this object has a RptImplPolicy.rptPreparationLevel attribute.
      /// </summary>
      bool HasRptPreparationLevel
      {
         get;
         set;
      }
   }
}
