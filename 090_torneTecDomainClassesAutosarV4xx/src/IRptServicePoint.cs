namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Describes an integration point for external software handling the RPT data access. In addition to the information provided with one RPT hook more details are need. A RPT service point is address independent so in general it is a specific point during the execution of an operation.
   /// </summary>
   public partial interface IRptServicePoint : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IHasVariationPoint
   {
      /// <summary>
      /// Identifier to reference an interface to a service for the calibration.
      /// </summary>
      string ServiceId
      {
         // A plain string; no format is checked here.
         get;
         set;
      }

      /// <summary>
      /// Specifies the symbol suffix to be used for this instrumentation element.
      /// </summary>
      ICIdentifier Symbol
      {
         // May be null until set or made through CreateSymbol.
         get;
         set;
      }

      /// <summary>
      /// Creates and adds a new <see cref="ICIdentifier"/> element.
      /// </summary>
      ICIdentifier CreateSymbol();
   }
}
