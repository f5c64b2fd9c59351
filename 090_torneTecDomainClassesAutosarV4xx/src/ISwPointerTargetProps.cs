namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-pointer-target-props.</summary>
  [GuidAttribute("B5F93AA5-DFEC-482f-B3F8-10B42A6B39A8")]
  public interface ISwPointerTargetProps : IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
  {
    /// <summary>Gets or sets Target-category element type value.</summary>
    /// <value>A Identifier to set.</value>
    IIdentifier TargetCategory { get; set; }

    /// <summary>Gets Sw-data-def-props : an optional child element.</summary>
    /// <value>Element of type \\BR:wbridge2008.Autosar.ISwDataDefProps.</value>
    ISwDataDefProps SwDataDefProps { get; set; }

    /// <summary>Gets Function-pointer-signature-ref : an optional AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="IBswModuleEntry"/>.</value>
    IBswModuleEntryObjectRef FunctionPointerSignatureRef { get; }

    /// <summary>
    /// Creates a Target-category.
    /// </summary>
    IIdentifier CreateTargetCategory();

    /// <summary>
    /// Creates a Sw-data-def-props.
    /// </summary>
    ISwDataDefProps CreateSwDataDefProps();
  }
} 
