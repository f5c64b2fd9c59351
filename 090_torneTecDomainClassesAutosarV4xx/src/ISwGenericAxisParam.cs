namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-generic-axis-param.</summary>
  [GuidAttribute("CE02F064-D192-4bf4-9F23-4AE97850610A")]
  public interface ISwGenericAxisParam : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IXmlFormat
  {
    /// <summary>Gets Sw-generic-axis-param-type-ref : a required AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="ISwGenericAxisParamType"/>.</value>
    ISwGenericAxisParamTypeObjectRef SwGenericAxisParamTypeRef { get; }

    /// <summary>Gets Vf : a required child element.</summary>
    /// <value>A collection of type \\BR:wDME.Autosar.V4xx.INumericalValueVariationPointCollection.</value>
    INumericalValueVariationPointCollection Vfs { get; }
  }

  /// <summary>Sw-generic-axis-param Collection.</summary>
  [GuidAttribute("D13CACFB-3E1A-46ec-9F57-146A553A8F2D")]
  public interface ISwGenericAxisParamCollection : IAutosarObjectCollection<ISwGenericAxisParam>, IList<ISwGenericAxisParam>, ICollection<ISwGenericAxisParam>, IEnumerable<ISwGenericAxisParam>, IEnumerable
  {
    /// <summary>
    /// Creates a new ISwGenericAxisParam element and adds it to the collection.
    /// </summary>
    ISwGenericAxisParam AddNew();

  }
}
