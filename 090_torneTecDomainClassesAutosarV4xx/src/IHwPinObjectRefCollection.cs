using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IHwPinObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IHwPinObjectRef>
   {
      /// <summary>
      /// Adds an empty pin reference, whose target is set afterwards.
      /// </summary>
      IHwPinObjectRef AddNew();
   }
}
