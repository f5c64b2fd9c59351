/*
 * Declares the mixed pin-and-pin-group collection behind IHwPinGroupContent, addressable by short
 * name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IHwPinGroupContent_ChoiceItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IHwPinGroupContent_ChoiceItem>
   {
      /// <summary>Get or set element. </summary>
      IHwPinGroupContent_ChoiceItem this[string shortName] {get; set;}
      /// <summary>
      /// Returns a subcollection typed to one choice-item subtype, for example TSub = IHwPin.
      /// </summary>
      torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub:class,IHwPinGroupContent_ChoiceItem;
      /// <summary>
      /// TT is constrained to IHwPinGroupContent_ChoiceItem classes; the typed adders below cover
      /// IHwPin and IHwPinGroup.
      /// </summary>
      TT AddNew<TT>(string shortName = null) where TT:class,IHwPinGroupContent_ChoiceItem;
      IHwPin AddNewHwPin(string shortName = null);
      IHwPinGroup AddNewHwPinGroup(string shortName = null);
   }
}
