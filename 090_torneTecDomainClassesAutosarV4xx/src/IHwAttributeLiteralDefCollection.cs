using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IHwAttributeLiteralDefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IHwAttributeLiteralDef>
   {
      /// <summary>Get or set element. </summary>
      IHwAttributeLiteralDef this[string shortName] {get; set;}
      /// <summary>
      /// Adds a literal definition, optionally named; the string indexer finds elements by short
      /// name.
      /// </summary>
      IHwAttributeLiteralDef AddNew(string shortName = null);
   }
}
