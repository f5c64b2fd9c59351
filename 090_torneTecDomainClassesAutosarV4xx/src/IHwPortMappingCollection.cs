using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IHwPortMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IHwPortMapping>
   {
      /// <summary>
      /// Adds an empty mapping, whose two references are filled in afterwards.
      /// </summary>
      IHwPortMapping AddNew();
   }
}
