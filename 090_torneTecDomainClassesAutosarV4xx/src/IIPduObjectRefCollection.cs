using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IIPduObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IIPduObjectRef>
   {
      /// <summary>
      /// Adds an empty PDU reference, whose target is set afterwards.
      /// </summary>
      IIPduObjectRef AddNew();
   }
}
