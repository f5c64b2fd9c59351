using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IHwCategoryObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IHwCategoryObjectRef>
   {
      /// <summary>
      /// Adds an empty category reference, whose target is set afterwards.
      /// </summary>
      IHwCategoryObjectRef AddNew();
   }
}
