using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>Derived generic collection with AutosarDOTNET specific enhancements.</summary>
   public interface IIPduPortObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IIPduPortObjectRef>
   {
      /// <summary>
      /// Adds an empty port reference, whose target is set afterwards.
      /// </summary>
      IIPduPortObjectRef AddNew();
   }
}
