namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Representation of an executable entity within an RPT environment.
   /// </summary>
   public partial interface IRptExecutableEntity : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IHasVariationPoint
   {
      /// <summary>
      /// References all events of which can activate this EXECUTABLE ENTITY.
      /// </summary>
      IRptExecutableEntityEventCollection RptExecutableEntityEvents
      {
         // Getter only; the event list is edited in place.
         get;
      }

      /// <summary>
      /// Data read by the instrumented code.
      /// </summary>
      IRoleBasedMcDataAssignmentCollection RptReads
      {
         // Reads and writes use the same collection type but are separate lists, so one assignment
         // does not show up in the other.
         get;
      }

      /// <summary>
      /// Data written by the instrumented code.
      /// </summary>
      IRoleBasedMcDataAssignmentCollection RptWrites
      {
         get;
      }

      /// <summary>
      /// Defines the symbol name under which the measurement and calibration tool can access the ports of this runnable entity.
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
