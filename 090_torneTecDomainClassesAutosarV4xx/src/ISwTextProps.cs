namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-text-props.</summary>
  [GuidAttribute("B75D830A-1B9C-45e3-BAD3-C2A3044FC3FA")]
  public interface ISwTextProps : IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
  {
    /// <summary>Gets or sets Array-size-semantics element type value.</summary>
    /// <value>A ArraySizeSemanticsEnum to set.</value>
    ArraySizeSemanticsEnum ArraySizeSemantics { get; set; }

    /// <summary>Gets or sets Array-size-semantics element has-element-guard value.</summary>
    /// <value>An Boolean to set.</value>
    bool HasArraySizeSemantics { get; set; }

    /// <summary>Gets Sw-max-text-size : an optional child element.</summary>
    /// <value>Element of type \\BR:wDME.Autosar.V4xx.IIntegerValueVariationPoint.</value>
    IIntegerValueVariationPoint SwMaxTextSize { get; set; }

    /// <summary>Gets Sw-base-type-ref : a required AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="ISwBaseType"/>.</value>
    ISwBaseTypeObjectRef BaseTypeRef { get; }

    /// <summary>Gets or sets Tchar .</summary>
    /// <value>A String to set.</value>
    string SwFillCharacter { get; set; }

    /// <summary>
    /// Creates a Sw-max-text-size.
    /// </summary>
    IIntegerValueVariationPoint CreateSwMaxTextSize();
  }
} 
