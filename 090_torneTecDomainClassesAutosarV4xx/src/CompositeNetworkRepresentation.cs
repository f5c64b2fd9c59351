using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This element describes how a composite (e.g. structured) data element is sent over the network.
  /// </summary>
  public interface ICompositeNetworkRepresentation : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
  {
    /// <summary>
    /// Gets or sets the child element 'LeafElementIRef'.
    /// This is the reference to the leaf element any single network representation applies to.
    /// </summary>
    IApplicationCompositeElementInPortInterfaceInstanceRef LeafElementIref { get; set; }
    /// <summary>
    /// Gets or sets the child element 'NetworkRepresentation'.
    /// Defines how the leaf element is sent over the ethernet network in terms of endianness, topLevelPackageElement flag and updateable flag.
    /// </summary>
    ISwDataDefProps NetworkRepresentation { get; set; }
    /// <summary>
    /// Creates an instance of the aggregatable element 'LeafElementIref' of the composition 'LeafElementIRef'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    IApplicationCompositeElementInPortInterfaceInstanceRef CreateLeafElementIref();
    /// <summary>
    /// Creates an instance of the aggregatable element 'NetworkRepresentation' of the composition 'NetworkRepresentation'.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    ISwDataDefProps CreateNetworkRepresentation();
  }

  /// <summary>
  /// The collection of the aggregated objects of type 'CompositeNetworkRepresentation'.
  /// </summary>
  public interface ICompositeNetworkRepresentationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICompositeNetworkRepresentation>
  {
    /// <summary>
    /// Gets the element with the specified short name.
    /// If more than one element with the specified name exists, an exception will be thrown.
    /// </summary>
    /// <param name="shortName">The short name of the element to find.</param>
    /// <returns>The object with the specified name.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
    /// <summary>
    /// Creates a new, unnamed aggregated instance of type 'CompositeNetworkRepresentation' and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    ICompositeNetworkRepresentation AddNew();
  }
}
