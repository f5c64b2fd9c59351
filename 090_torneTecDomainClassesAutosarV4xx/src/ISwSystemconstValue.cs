namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-systemconst-value.</summary>
  [GuidAttribute("4E53AF1D-F3F6-451a-9F69-774A4A138FE0")]
  public interface ISwSystemconstValue : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IXmlFormat
  {
    /// <summary>Gets Sw-systemconst-ref : a required AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="ISwSystemconst"/>.</value>
    ISwSystemconstObjectRef SwSystemconstRef { get; }

    /// <summary>Gets Value : a required child element.</summary>
    /// <value>Element of type \\BR:wDME.Autosar.V4xx.INumericalValueVariationPoint.</value>
    INumericalValueVariationPoint Value { get; set; }

    /// <summary>Gets Annotation : an optional child element.</summary>
    /// <value>A collection of type torneTec.DomainClasses.Autosar.V4xx.IAnnotationCollection.</value>
    IAnnotationCollection Annotations { get; }

    /// <summary>
    /// Creates a Value.
    /// </summary>
    INumericalValueVariationPoint CreateValue();
  }
} 
