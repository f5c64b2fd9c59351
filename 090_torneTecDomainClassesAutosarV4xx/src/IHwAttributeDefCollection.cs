using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IHwAttributeDefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IHwAttributeDef>
   {
      /// <summary>Get or set element. </summary>
      IHwAttributeDef this[string shortName] {get; set;}
      /// <summary>
      /// Adds an attribute definition, optionally named; the string indexer finds elements by short
      /// name.
      /// </summary>
      IHwAttributeDef AddNew(string shortName = null);
   }
}
