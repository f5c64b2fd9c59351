using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// The collection of the aggregated objects of type 'ComponentInSystemInstanceRef'.
  /// </summary>
  public interface IComponentInSystemInstanceRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IComponentInSystemInstanceRef>
  {
    /// <summary>
    /// Creates a new, unnamed aggregated instance of type 'ComponentInSystemInstanceRef' and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    IComponentInSystemInstanceRef AddNew();
  }
}
