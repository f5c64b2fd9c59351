/*
 * Declares a list of IEcucContainerValueObjectRef items with a parameterless AddNew. It has no
 * short-name indexer, so references are reached by position.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucContainerValueObjectRefCollection : IList<IEcucContainerValueObjectRef>, 
    ICollection<IEcucContainerValueObjectRef>, IEnumerable<IEcucContainerValueObjectRef>, 
    IEnumerable, IAutosarObjectCollection<IEcucContainerValueObjectRef>, 
    IAutosarObjectBaseCollection
  {
    #region Methods

    IEcucContainerValueObjectRef AddNew();

    #endregion Methods
  }
}
