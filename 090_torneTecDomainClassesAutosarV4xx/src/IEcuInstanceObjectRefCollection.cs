/*
 * Declares a list of IEcuInstanceObjectRef items that also belongs to the IAutosarObjectCollection
 * family. AddNew returns one reference and takes no short name, unlike the AddNew of the
 * named-element collections in this namespace.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuInstanceObjectRefCollection : IList<IEcuInstanceObjectRef>, 
    ICollection<IEcuInstanceObjectRef>, IEnumerable<IEcuInstanceObjectRef>, 
    IEnumerable, IAutosarObjectCollection<IEcuInstanceObjectRef>, IAutosarObjectBaseCollection
  {
    #region Methods

    IEcuInstanceObjectRef AddNew();

    #endregion Methods
  }
}
