/*
 * Declares a collection of hardware description entity references.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IHwDescriptionEntityObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IHwDescriptionEntityObjectRef>
   {
      /// <summary>
      /// Takes no short name, because the reference type derives from neither IIdentifiable nor
      /// IReferrable.
      /// </summary>
      IHwDescriptionEntityObjectRef AddNew();
   }
}
