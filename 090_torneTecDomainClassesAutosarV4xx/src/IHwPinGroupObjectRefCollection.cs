using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IHwPinGroupObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IHwPinGroupObjectRef>
   {
      /// <summary>
      /// Adds an empty pin group reference, whose target is set afterwards.
      /// </summary>
      IHwPinGroupObjectRef AddNew();
   }
}
