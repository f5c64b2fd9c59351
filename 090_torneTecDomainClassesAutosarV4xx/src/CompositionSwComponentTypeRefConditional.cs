using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// Uniquely identifies a CompositionSwComponentType with some weak constraints, meaning not all the rules apply.
  /// </summary>
  public interface ICompositionSwComponentTypeRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IHasVariationPoint
  {
    /// <summary>
    /// Reference to the CompositionSwComponentType.
    /// </summary>
    ICompositionSwComponentTypeObjectRef CompositionSwComponentTypeRef { get; }
  }

  /// <summary>
  /// The collection of the aggregated objects of type 'CompositionSwComponentTypeRefConditional'.
  /// </summary>
  public interface ICompositionSwComponentTypeRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICompositionSwComponentTypeRefConditional>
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
    /// Creates a new, unnamed aggregated instance of type 'CompositionSwComponentTypeRefConditional' and adds it to this collection.
    /// </summary>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    ICompositionSwComponentTypeRefConditional AddNew();
  }
}
