using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// The collection of the aggregated objects of type 'CommunicationConnectorRefConditional'.
  /// </summary>
  public interface ICommunicationConnectorRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICommunicationConnectorRefConditional>
  {
    /// <summary>
    /// Gets the element with the specified name.
    /// If more than one element with the specified name exists, an exception will be thrown.
    /// </summary>
    /// <param name="shortName">The short name of the element to find.</param>
    /// <returns>The object with the specified name.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
    /// <summary>
    /// Creates a new, unnamed aggregated instance of type 'CommunicationConnectorRefConditional' and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    ICommunicationConnectorRefConditional AddNew();
  }
}
