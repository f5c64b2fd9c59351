namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System;

   /// <summary>
   /// If reference can be found in per Instance Memory, the mapping of the RTE event to one OS task which executes the runnable entities of the RTE event should be defined.
   /// </summary>
   public partial interface IRteEventInSystemToOsTaskProxyMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable
   {
      /// <summary>
      /// Gets/sets the value of the Offset attribute.
      /// </summary>
      string Offset
      {
         // Kept as a string, so no numeric range is checked here.
         get;
         set;
      }

      /// <summary>
      /// Gets the reference target.
      /// </summary>
      IOsTaskProxyObjectRef OsTaskProxyRef
      {
         get;
      }

      /// <summary>
      /// RTE Event in a component or composition class.
      /// 
      /// (by AUTOSAR v4.0, see RTE compuation model document)
      /// </summary>
      IRteEventInSystemInstanceRef RteEventIref
      {
         // May be null until set or made through CreateRteEventIref.
         get;
         set;
      }

      /// <summary>
      /// Creates and adds a new <see cref="IRteEventInSystemInstanceRef"/> element.
      /// </summary>
      IRteEventInSystemInstanceRef CreateRteEventIref();
   }
}
