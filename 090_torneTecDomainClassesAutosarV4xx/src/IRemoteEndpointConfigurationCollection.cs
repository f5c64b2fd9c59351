/*
 * Declares a list of remote endpoint configurations. AddNew is redeclared with new, so callers get
 * the typed configuration instead of the base type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRemoteEndpointConfigurationCollection : IAutosarObjectCollection<IRemoteEndpointConfiguration>, IList<IRemoteEndpointConfiguration>, IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
  {
    new IRemoteEndpointConfiguration AddNew();
  }
}
