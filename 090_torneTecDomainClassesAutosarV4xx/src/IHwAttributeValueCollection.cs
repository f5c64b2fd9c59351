using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IHwAttributeValueCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IHwAttributeValue>
   {
      /// <summary>Get reference to element. </summary>
      torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {get;}
      /// <summary>
      /// Entries have no short name of their own, so AddNew takes no name and the indexer only
      /// returns a referrable object.
      /// </summary>
      IHwAttributeValue AddNew();
   }
}
