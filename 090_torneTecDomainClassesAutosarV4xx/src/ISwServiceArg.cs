namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-service-arg.</summary>
  [GuidAttribute("B2F7EF8B-1568-470B-9124-313E934EB0FF")]
  public interface ISwServiceArg : IAutosarReferrableObject, IIdentifiable, IHasVariationPoint
  {
    /// <summary>Gets or sets Argument-direction element type value.</summary>
    /// <value>A ArgumentDirectionEnum to set.</value>
    ArgumentDirectionEnum Direction { get; set; }

    /// <summary>Gets or sets Argument-direction element has-element-guard value.</summary>
    /// <value>An Boolean to set.</value>
    bool HasDirection { get; set; }

    /// <summary>Gets Sw-arraysize : an optional AUTOSAR simple element.</summary>
    /// <value>Element of type \\BR:wbridge2008.Autosar.IValueList.</value>
    IValueList SwArraysize { get; set; }

    /// <summary>Gets Sw-data-def-props : an optional AUTOSAR simple element.</summary>
    /// <value>Element of type \\BR:wbridge2008.Autosar.ISwDataDefProps.</value>
    ISwDataDefProps SwDataDefProps { get; set; }

    /// <summary>
    /// Creates a Sw-arraysize.
    /// </summary>
    IValueList CreateSwArraysize();

    /// <summary>
    /// Creates a Sw-data-def-props.
    /// </summary>
    ISwDataDefProps CreateSwDataDefProps();
  }

  /// <summary>Sw-service-arg Collection.</summary>
  [GuidAttribute("6B115D73-2EC5-488b-B75B-FF2C4337A1B9")]
  public interface ISwServiceArgCollection : IAutosarObjectCollection<ISwServiceArg>, IList<ISwServiceArg>, ICollection<ISwServiceArg>, IEnumerable<ISwServiceArg>, IEnumerable
  {
    /// <summary>Gets or sets an element from its short name.</summary>
    /// <param name="shortName">Short name of the element to get</param>
    /// <value>An element, or a null reference (Nothing in Visual Basic) if not found.</value>
    new ISwServiceArg this[string shortName] { get; set; }

    /// <summary>
    /// Creates a new ISwServiceArg element and adds it to the collection. Does not add the element if the short name is already used, but returns a reference to the existing element.
    /// </summary>
    new ISwServiceArg AddNew(string shortName = null);
  }
} 
