using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// The collection of the aggregated objects of type 'CommunicationConnector_EcuCommPortInstance'.
  /// </summary>
  public interface ICommunicationConnector_EcuCommPortInstancesCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICommunicationConnector_EcuCommPortInstance>
  {
    /// <summary>
    /// Gets or sets the element with the specified name.
    /// If more than one element with the specified name exists, an exception will be thrown.
    /// If the element does not exist, the value null will be returned.
    /// When a new value is assigned, the corresponding element will be replaced.
    /// This means that the old object will be deleted and instead a new object will be inserted.
    /// The semantics deviates from a simple assignment. In particular, even setting the same value
    /// might produce a new object.
    /// </summary>
    /// <param name="shortName">The short name of the element to get or set.</param>
    /// <returns>The value of the element with the specified identification.
    /// If the element does not exist, null is returned.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    ICommunicationConnector_EcuCommPortInstance this[string shortName] { get; set; }
    /// <summary>
    /// Gets a reference to the specified sub collection of this collection.
    /// The sub collection provides specialized methods to handle the derived objects.
    /// The elements of the sub collection are only referenced and can't be added or
    /// deleted from it.
    /// The sub collection is read-only, meaning that the element references cannot be replaced.
    /// </summary>
    /// <typeparam name="TSub">The interface type of the derived objects.</typeparam>
    /// <returns>An object of type 'TSub' in the domain model.</returns>
    torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, ICommunicationConnector_EcuCommPortInstance;
    /// <summary>
    /// Creates a new, unnamed derived instance of this collection and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    TT AddNew<TT>(string shortName = null) where TT: class, ICommunicationConnector_EcuCommPortInstance;
    /// <summary>
    /// Creates a new, optionally named aggregated instance of the derived type 'IFramePort' and adds it to this collection.
    /// </summary>
    /// <param name="shortName">The short name of the newly created instance.</param>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    IFramePort AddNewFramePort(string shortName = null);

    /// <summary>
    /// Creates a new, optionally named aggregated instance of the derived type 'IIPduPort' and adds it to this collection.
    /// </summary>
    /// <param name="shortName">The short name of the newly created instance.</param>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    IIPduPort AddNewIPduPort(string shortName = null);

    /// <summary>
    /// Creates a new, optionally named aggregated instance of the derived type 'IISignalPort' and adds it to this collection.
    /// </summary>
    /// <param name="shortName">The short name of the newly created instance.</param>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    IISignalPort AddNewISignalPort(string shortName = null);

  }
}
