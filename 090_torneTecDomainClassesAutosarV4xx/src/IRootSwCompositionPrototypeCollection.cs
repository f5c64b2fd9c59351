/*
 * Declares a list of root composition prototypes that can be read and assigned by short name.
 * AddNew takes an optional short name that defaults to null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRootSwCompositionPrototypeCollection : IAutosarObjectCollection<IRootSwCompositionPrototype>, IList<IRootSwCompositionPrototype>, IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
  {
    new IRootSwCompositionPrototype this[string shortName] { get; set; }
    IRootSwCompositionPrototype AddNew(string shortName = null);
  }
}
