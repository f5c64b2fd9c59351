/*
 * Declares a list of IEcucCommonAttributesObjectRef items, the type returned by
 * IEcucConfigurationClassAffection.AffectedRefs. It has a parameterless AddNew and no short-name
 * indexer, so entries are reached by position.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucCommonAttributesObjectRefCollection : IList<IEcucCommonAttributesObjectRef>, 
    ICollection<IEcucCommonAttributesObjectRef>, IEnumerable<IEcucCommonAttributesObjectRef>, 
    IEnumerable, IAutosarObjectCollection<IEcucCommonAttributesObjectRef>, 
    IAutosarObjectBaseCollection
  {
    #region Methods

    IEcucCommonAttributesObjectRef AddNew();

    #endregion Methods
  }
}
