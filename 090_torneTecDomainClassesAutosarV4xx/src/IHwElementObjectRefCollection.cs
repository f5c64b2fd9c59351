using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IHwElementObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IHwElementObjectRef>
   {
      /// <summary>
      /// Adds an empty element reference, whose target is set afterwards.
      /// </summary>
      IHwElementObjectRef AddNew();
   }
}
