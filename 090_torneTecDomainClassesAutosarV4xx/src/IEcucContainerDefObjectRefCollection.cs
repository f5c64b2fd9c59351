/*
 * Declares a list of IEcucContainerDefObjectRef items, the type held by
 * IEcucChoiceReferenceDef.DestinationRefs. It has a parameterless AddNew and no short-name
 * indexer.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucContainerDefObjectRefCollection : IList<IEcucContainerDefObjectRef>, 
    ICollection<IEcucContainerDefObjectRef>, IEnumerable<IEcucContainerDefObjectRef>, 
    IEnumerable, IAutosarObjectCollection<IEcucContainerDefObjectRef>, IAutosarObjectBaseCollection
  {
    #region Methods

    IEcucContainerDefObjectRef AddNew();

    #endregion Methods
  }
}
