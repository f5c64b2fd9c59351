using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IHwElementConnectorCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IHwElementConnector>
   {
      /// <summary>Get reference to element. </summary>
      torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {get;}
      /// <summary>
      /// Entries are not named, so AddNew takes no name; look them up by short name only through
      /// the indexer.
      /// </summary>
      IHwElementConnector AddNew();
   }
}
