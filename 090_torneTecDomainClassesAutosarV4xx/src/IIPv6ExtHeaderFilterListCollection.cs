using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IIPv6ExtHeaderFilterListCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IIPv6ExtHeaderFilterList>
   {
      /// <summary>Get or set element. </summary>
      IIPv6ExtHeaderFilterList this[string shortName] {get; set;}
      /// <summary>
      /// Adds a filter list, optionally named; the string indexer finds elements by short name.
      /// </summary>
      IIPv6ExtHeaderFilterList AddNew(string shortName = null);
   }
}
