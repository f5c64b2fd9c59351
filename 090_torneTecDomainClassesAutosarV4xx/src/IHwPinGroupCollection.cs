using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IHwPinGroupCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IHwPinGroup>
   {
      /// <summary>Get or set element. </summary>
      IHwPinGroup this[string shortName] {get; set;}
      /// <summary>
      /// Adds a pin group, optionally named; the string indexer finds elements by short name.
      /// </summary>
      IHwPinGroup AddNew(string shortName = null);
   }
}
