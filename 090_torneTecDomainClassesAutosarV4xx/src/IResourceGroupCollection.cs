/*
 * Declares a list of resource groups that can be read and assigned by short name. AddNew takes an
 * optional short name that defaults to null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IResourceGroupCollection : IAutosarObjectCollection<IResourceGroup>, IList<IResourceGroup>, IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
  {
    new IResourceGroup this[string shortName] { get; set; }
    IResourceGroup AddNew(string shortName = null);
  }
}
